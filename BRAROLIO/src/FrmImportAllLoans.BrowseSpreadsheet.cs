/*
 * Reads the chosen spreadsheet through EXcel2Method and copies its rows into one of the form's
 * grids. The target grid is chosen first by the guarantor checkbox, then by LoanType, then by
 * SubLoanType together with LoanTabName. Row text is resolved against master data in
 * FrmMainForm.lstMDEnt, LstEnty and lstLoans, or through lookups on objTC. A found id goes into
 * the cell Tag, often mirrored in a hidden ID column, and a miss becomes cell ErrorText. Derived
 * figures such as EMI, maturity date and opening balance are worked out as each row is built. A
 * wait form opened before dispatch is closed by each branch, or by the catch that ends the load at
 * the first unhandled conversion error.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Entities;
using System;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmImportAllLoans : XtraForm
    {
        /// <summary>
        /// Loads the chosen spreadsheet into the on-screen grids. Which grid is filled depends on
        /// the guarantor checkbox, LoanType, SubLoanType and LoanTabName. Every row is checked
        /// against master data, and problems are shown as cell ErrorText instead of being thrown,
        /// so the user can fix the sheet and load again.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // A null table means no sheet was picked or it could not be read; in that case nothing
            // below runs and no grid is touched.
            DataTable dtEXCELPRO = EXcel2Method();
            if (dtEXCELPRO != null)
            {
                // Everything after the table is read sits in this try. Any exception not caught
                // closer to a row ends up in the final catch instead of escaping the click
                // handler. That includes a date or amount that will not convert, and a sheet
                // column name that dtEXCELPRO does not have, since the DataRow indexer throws for
                // an unknown column.
                try
                {
                    // The wait form is shown before any branch runs. Every branch and the outer
                    // catch close it again.
                    SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                    // The guarantor import takes priority over every loan type. When the box is
                    // ticked, only dgvGaurantor is filled and the method returns before any loan
                    // branch is looked at.
                    if (chkImportGaurantors.Checked)
                    {
                        // dtEXCELPRO was already tested for null before the outer try, so this
                        // test always passes here. An empty table is handled by the loop below
                        // running zero times, which leaves dgvGaurantor cleared and empty.
                        if (dtEXCELPRO != null)
                        {
                            // Guarantor rows get their own try, so a failure here shows its
                            // message from the inner catch and then falls through to the return
                            // below. The outer catch is not reached for these errors. The second
                            // ShowForm call passes false as its last argument, so DevExpress does
                            // not throw because a wait form is already showing.
                            try
                            {
                                // A second wait form call is made while one is already open. Both
                                // paths of the inner try close it once.
                                SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                                // The grid is cleared first, so Rows[i] is always the row just
                                // added.
                                dgvGaurantor.Rows.Clear();
                                // One grid row is made for every DataTable row, and rows that are
                                // blank in the sheet are not skipped. Each such row goes through
                                // the same account, membership and name checks as a filled row, so
                                // it shows the missing-value messages rather than disappearing
                                // from the grid.
                                for (int i = 0; i < dtEXCELPRO.Rows.Count; i++)
                                {
                                    dgvGaurantor.Rows.Add();
                                    // The guarantor sheet uses the column "AccountNo" with no
                                    // space; the loan sheets use "Account No".
                                    dgvGaurantor.Rows[i].Cells["ANO"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["AccountNo"]);
                                    // A blank sheet cell arrives as DBNull, which Convert.ToString
                                    // turns into "". The null test therefore does not catch
                                    // blanks; the empty-text test is what sends a blank AccountNo
                                    // to the "Please Enter AccountNo" path below.
                                    if (dgvGaurantor.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvGaurantor.Rows[i].Cells["ANO"].Value) != string.Empty)
                                    {
                                        // Both ids are declared inside the loop and start empty
                                        // for every row. A customer or loan id found for an
                                        // earlier row can never carry over to this one, even when
                                        // this row's lookup fails.
                                        string strCustomerID = "";
                                        string strTransID = "";

                                        try
                                        {
                                            // List.Find returns null when nothing matches. Reading
                                            // NodeID then throws, and the catch turns that into
                                            // "", which is treated as an unknown account.
                                            strCustomerID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvGaurantor.Rows[i].Cells["ANO"].Value) && p.MasterType == (int)MasterType.MemberShipNo).NodeID.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            strCustomerID = "";
                                        }

                                        // A failed or thrown lookup leaves strCustomerID as "", so
                                        // this test is what separates a known account number from
                                        // an unknown one. Only a known one goes on to the loan
                                        // lookup in lstLoans.
                                        if (!string.IsNullOrEmpty(strCustomerID))
                                        {
                                            // The cell Tag carries the master NodeID, and later
                                            // steps match on the Tag rather than on the text the
                                            // user typed.
                                            dgvGaurantor.Rows[i].Cells["ANO"].Tag = Convert.ToString(strCustomerID);
                                            dgvGaurantor.Rows[i].Cells["ANO"].ErrorText = "";
                                            try
                                            {
                                                // The loan is found by comparing AccountNo with the
                                                // NodeID held in the Tag, not with the sheet text.
                                                // No matching loan leaves TransId empty without
                                                // raising an error.
                                                strTransID = lstLoans.Find(p => p.AccountNo == Convert.ToString(dgvGaurantor.Rows[i].Cells["ANO"].Tag)).TransId;
                                            }
                                            catch (Exception)
                                            {
                                                strTransID = "";
                                            }
                                            // TransId is written for every resolved account. When
                                            // no loan in lstLoans has that AccountNo, the value is
                                            // "" and no ErrorText is set, so a known account
                                            // without a loan shows no error in this grid.
                                            dgvGaurantor.Rows[i].Cells["TransId"].Value = Convert.ToString(strTransID);
                                        }
                                        else
                                        {
                                            // An account number that is not in the master list
                                            // clears both the Tag and TransId. Later steps that
                                            // read the Tag then see an empty id rather than a
                                            // value left over from a lookup.
                                            dgvGaurantor.Rows[i].Cells["ANO"].Tag = "";
                                            dgvGaurantor.Rows[i].Cells["TransId"].Value = "";
                                            dgvGaurantor.Rows[i].Cells["ANO"].ErrorText = "Invalid AccountNo";
                                        }
                                    }
                                    else
                                    {
                                        // A blank AccountNo gets the same cleared Tag and TransId
                                        // as an unknown one, but a different message, so the user
                                        // can tell a missing value from a wrong one.
                                        dgvGaurantor.Rows[i].Cells["ANO"].Tag = "";
                                        dgvGaurantor.Rows[i].Cells["TransId"].Value = "";
                                        dgvGaurantor.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                    }

                                    // The membership check is independent of the account check
                                    // above. A row can carry errors on both cells at once, and a
                                    // failure in one does not skip the other.
                                    string strMemNoID = "";
                                    // The sheet must have a MemberShipNo column. An unknown column
                                    // name makes the DataRow indexer throw, which lands in the
                                    // inner catch, closes the wait form and ends the guarantor
                                    // load with a message.
                                    dgvGaurantor.Rows[i].Cells["MNO"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]);
                                    // The null check and the text check read the cell under two
                                    // different column names, "MNO" and "MNo".
                                    if (dgvGaurantor.Rows[i].Cells["MNO"].Value != null && Convert.ToString(dgvGaurantor.Rows[i].Cells["MNo"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            // Find is run twice, once to test for null and once to
                                            // read NodeID, so a missing member gives "" without
                                            // going through the catch.
                                            strMemNoID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]) && p.MasterType == (int)MasterType.MemberShipNo) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]) && p.MasterType == (int)MasterType.MemberShipNo).NodeID) : "";
                                        }
                                        catch (Exception)
                                        {
                                            strMemNoID = "";
                                        }

                                        // An empty id here means the membership number had no
                                        // MemberShipNo master entry, or its lookup threw and the
                                        // catch cleared it.
                                        if (!string.IsNullOrEmpty(strMemNoID))
                                        {
                                            // MNO's Tag holds the member's master NodeID, and the
                                            // customer lookup further down keys on this Tag. It
                                            // must be set before the name step runs, or that step
                                            // takes its empty path.
                                            dgvGaurantor.Rows[i].Cells["MNO"].Tag = Convert.ToString(strMemNoID);
                                            dgvGaurantor.Rows[i].Cells["MNO"].ErrorText = "";
                                        }
                                        else
                                        {
                                            // An unresolved membership number leaves the Tag
                                            // empty. This makes the customer name step below take
                                            // its "Please Enter Customer Name" path, not the
                                            // "Invalid Customer Name" one.
                                            dgvGaurantor.Rows[i].Cells["MNO"].Tag = "";
                                            dgvGaurantor.Rows[i].Cells["MNO"].ErrorText = "Invalid MemberShipNo";
                                        }
                                    }
                                    else
                                    {
                                        // A blank membership number is reported on the MNO cell
                                        // here. The same empty Tag also blanks the customer name
                                        // cell below, so one missing value shows two messages.
                                        dgvGaurantor.Rows[i].Cells["MNO"].Tag = "";
                                        dgvGaurantor.Rows[i].Cells["MNO"].ErrorText = "Please Enter MemberShipNo";
                                    }

                                    // Both locals start empty for every row, so a name or RowId
                                    // found for the previous row can never be shown on this one
                                    // when this row's lookup fails.
                                    string lstrCustomerName = "";
                                    string strMemNameID = "";
                                    // The customer is found only through the membership id set
                                    // above; the sheet has no customer name column for this grid.
                                    // This is why the membership step must run first.
                                    if (dgvGaurantor.Rows[i].Cells["MNO"].Tag != null && Convert.ToString(dgvGaurantor.Rows[i].Cells["MNO"].Tag) != string.Empty)
                                    {
                                        try
                                        {
                                            // When no entry in LstEnty matches, the catch leaves
                                            // the id empty, so the name check marks it invalid.
                                            strMemNameID = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvGaurantor.Rows[i].Cells["MNO"].Tag)).RowId;
                                        }
                                        catch (Exception)
                                        {
                                            strMemNameID = "";
                                        }

                                        try
                                        {
                                            // The same lookup runs again to get the name, so a
                                            // missing entry gives an empty name.
                                            lstrCustomerName = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvGaurantor.Rows[i].Cells["MNO"].Tag)).Name;
                                        }
                                        catch (Exception)
                                        {
                                            lstrCustomerName = "";
                                        }

                                        // Only an empty id marks the name invalid.
                                        if (!string.IsNullOrEmpty(strMemNameID))
                                        {
                                            // The C cell shows the customer name and keeps the
                                            // customer RowId in its Tag. A found RowId with an
                                            // empty Name shows a blank name with no error, because
                                            // only the RowId decides validity.
                                            dgvGaurantor.Rows[i].Cells["C"].Tag = Convert.ToString(strMemNameID);
                                            dgvGaurantor.Rows[i].Cells["C"].Value = lstrCustomerName;
                                            dgvGaurantor.Rows[i].Cells["C"].ErrorText = "";
                                        }
                                        else
                                        {
                                            // A membership id with no matching entry in LstEnty
                                            // clears the name, its Tag and its value, and flags
                                            // the cell.
                                            dgvGaurantor.Rows[i].Cells["C"].Tag = "";
                                            dgvGaurantor.Rows[i].Cells["C"].Value = "";
                                            dgvGaurantor.Rows[i].Cells["C"].ErrorText = "Invalid Customer Name";
                                        }
                                    }
                                    else
                                    {
                                        // This path is taken whenever the membership Tag is empty.
                                        // That covers both a blank and an unknown membership
                                        // number, so both cases show this message on the name cell
                                        // as well as their own on MNO.
                                        dgvGaurantor.Rows[i].Cells["C"].Tag = "";
                                        dgvGaurantor.Rows[i].Cells["C"].Value = "";
                                        dgvGaurantor.Rows[i].Cells["C"].ErrorText = "Please Enter Customer Name";
                                    }

                                    try
                                    {
                                        // A sheet without a "Description" column throws here, and
                                        // the catch leaves the cell empty instead of stopping the
                                        // import.
                                        dgvGaurantor.Rows[i].Cells["D"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Description"]);
                                    }
                                    catch
                                    {
                                        // Any failure reading Description, not only a missing
                                        // column, leaves the cell blank and lets the loop go on
                                        // with the next row.
                                        dgvGaurantor.Rows[i].Cells["D"].Value = "";
                                    }
                                }
                                // The wait form is closed on both the normal path and the failure
                                // path, so the return below never leaves it open.
                                SplashScreenManager.CloseForm(false);
                            }
                            catch (Exception ex)
                            {
                                // The failing row stays in dgvGaurantor partly filled, and rows
                                // before it keep their values and errors. Sheet rows after the
                                // failing one are not added.
                                SplashScreenManager.CloseForm(false);
                                // Only the exception's own message is shown, with no title, after
                                // the wait form has been closed.
                                XtraMessageBox.Show(ex.Message.ToString());
                            }
                        }
                        // The early return skips the loan-type dispatch and the outer message box,
                        // even when dtEXCELPRO has no rows.
                        return;
                    }

                    // These five values make up the loan family that fills dgvWinGrid. Every other
                    // LoanType falls through to the collateral branches, which are chosen by
                    // SubLoanType and LoanTabName.
                    if (LoanType == "EMI" || LoanType == "ONETIME" || LoanType == "SHORT" || LoanType == "MID" || LoanType == "LONG")
                    {
                        // Each of the five loan types has its own block with the same row setup
                        // and the same date, branch, membership, name and account checks. They
                        // differ in how EMI type, tenure, interest type, EMI amount, opening
                        // balance and the penalty cells are set.
                        if (LoanType == "EMI")
                        {
                            // Loan rows load only from the main tab, named "SELECT" or empty. On
                            // any other tab of this loan type the sheet is read but nothing is
                            // added.
                            if (LoanTabName == "SELECT" || LoanTabName == "")
                            {
                                // As with the guarantor grid, dgvWinGrid is cleared first so
                                // Rows[i] is always the row just added.
                                dgvWinGrid.Rows.Clear();
                                // One grid row is made per sheet row. With zero sheet rows the
                                // grid is simply left empty after the Clear, and the wait form is
                                // still closed after the loan-type blocks.
                                for (int i = 0; i < dtEXCELPRO.Rows.Count; i++)
                                {
                                    dgvWinGrid.Rows.Add();
                                    // RI is the 1-based row number shown to the user; for example,
                                    // the third sheet row gets 3.
                                    dgvWinGrid.Rows[i].Cells["RI"].Value = Convert.ToInt64(i + 1);

                                    // Every row gets the company currency from the login, so no
                                    // currency column is read from the sheet and all imported
                                    // loans share one currency.
                                    dgvWinGrid.Rows[i].Cells["CurrencyID"].Value = FrmLogin.ComCurrency;
                                    // Each grid row gets a new GUID, so loading the same sheet
                                    // twice gives different RowIDs for identical data.
                                    dgvWinGrid.Rows[i].Cells["RowID"].Value = Convert.ToString(System.Guid.NewGuid());


                                    // A blank Date defaults to DateTime.Now, including the time of
                                    // day, while a blank Loan Date below defaults to today at
                                    // midnight.
                                    dgvWinGrid.Rows[i].Cells["D"].Value = (dtEXCELPRO.Rows[i]["Date"] == DBNull.Value || dtEXCELPRO.Rows[i]["Date"] == null ? DateTime.Now : Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date"]));

                                    // Convert.ToDateTime on a non-date text throws. The exception
                                    // reaches the outer catch and stops loading the remaining
                                    // rows.
                                    dgvWinGrid.Rows[i].Cells["LD"].Value = (dtEXCELPRO.Rows[i]["Loan Date"] != DBNull.Value && dtEXCELPRO.Rows[i]["Loan Date"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Loan Date"]) : DateTime.Now.Date);
                                    // LD was just set to a DateTime, so this test passes for every
                                    // row. A blank Loan Date has already become today at midnight,
                                    // so the "Please Enter Loan Date" path below is not reached
                                    // from a blank sheet cell.
                                    if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value) != string.Empty)
                                    {
                                        // With both Date and Loan Date blank, LD is today at
                                        // midnight and D is now with its time of day, so LD is
                                        // earlier and passes. With Date given as today at midnight
                                        // and Loan Date blank, the two are equal and the row is
                                        // flagged.
                                        if (dgvWinGrid.Rows[i].Cells["D"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["D"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                // The loan date must be strictly earlier than Date;
                                                // an equal or later loan date is marked invalid. For
                                                // example, with Date 10 Jun and Loan Date 10 Jun the
                                                // row is flagged, and with Loan Date 9 Jun it
                                                // passes.
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) == Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value) || Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                // Both cells hold DateTime values by this point, so
                                                // the conversions here do not normally fail. If they
                                                // do, the catch gives the same message as a failed
                                                // comparison.
                                                dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Please Enter Loan Date";
                                    }


                                    // A branch is valid only when its exact name exists in the
                                    // master list with type BranchName. The match is
                                    // case-sensitive, as List.Find uses string ==.
                                    dgvWinGrid.Rows[i].Cells["B"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Branch"]);
                                    // The cell was filled by Convert.ToString, so it is not null.
                                    // A blank or missing sheet value is "" and takes the "Please
                                    // Enter Branch" path.
                                    if (dgvWinGrid.Rows[i].Cells["B"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Value) != string.Empty)
                                    {
                                        string lstrBranchId = "";
                                        try
                                        {
                                            // Find returns the first entry whose Name equals the
                                            // branch text and whose MasterType is BranchName.
                                            // Reading NodeID on a null result throws, and the
                                            // catch below turns that into an unknown branch.
                                            lstrBranchId = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Value) && p.MasterType == (int)MasterType.BranchName).NodeID.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            lstrBranchId = "";
                                        }

                                        // Only a found branch fills both the Tag and BranchID. The
                                        // Tag is also what VerifyMemberSeries receives later for
                                        // the account number check, so it must be set before that
                                        // check.
                                        if (!string.IsNullOrEmpty(lstrBranchId))
                                        {
                                            dgvWinGrid.Rows[i].Cells["B"].Tag = Convert.ToString(lstrBranchId);
                                            // BranchID mirrors the Tag, so both must be cleared
                                            // together when the branch is rejected.
                                            dgvWinGrid.Rows[i].Cells["BranchID"].Value = Convert.ToString(lstrBranchId);
                                            dgvWinGrid.Rows[i].Cells["B"].ErrorText = "";
                                        }
                                        else
                                        {
                                            // An unknown branch name clears the Tag, which means
                                            // VerifyMemberSeries is later called with an empty
                                            // branch id for this row if the series check runs.
                                            dgvWinGrid.Rows[i].Cells["B"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["BranchID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["B"].ErrorText = "Invalid Branch Name";
                                        }
                                    }
                                    else
                                    {
                                        // A blank branch leaves the same empty Tag and BranchID as
                                        // an unknown one, so the later account number check sees
                                        // no branch id either way.
                                        dgvWinGrid.Rows[i].Cells["B"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["BranchID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["B"].ErrorText = "Please Enter Branch";
                                    }

                                    // The loan type comes from the lookup editor on the form, not
                                    // from the sheet, so every imported row gets the same loan
                                    // type.
                                    dgvWinGrid.Rows[i].Cells["LT"].Tag = Convert.ToString(lueLoanType.EditValue);
                                    // LoantypeID mirrors the LT Tag. Both hold the lookup editor's
                                    // value as text, and the Tag is what VerifyMemberSeries
                                    // receives further down.
                                    dgvWinGrid.Rows[i].Cells["LoantypeID"].Value = Convert.ToString(lueLoanType.EditValue);
                                    // This local receives the loan type's Name from the LoanType
                                    // master entries, and that name becomes the text shown in the
                                    // LT cell.
                                    string lstrOrgLoanID = "";
                                    try
                                    {
                                        // Convert.ToInt32 on an empty EditValue throws, and the
                                        // catch then leaves the loan type name blank.
                                        lstrOrgLoanID = FrmMainForm.lstMDEnt.Find(p => p.NodeID == Convert.ToInt32(lueLoanType.EditValue) && p.MasterType == (int)MasterType.LoanType).Name.ToString();
                                    }
                                    catch (Exception)
                                    {
                                        lstrOrgLoanID = "";
                                    }
                                    // An unresolved loan type leaves LT showing blank text but
                                    // sets no ErrorText, so it does not appear as a row error in
                                    // the grid.
                                    dgvWinGrid.Rows[i].Cells["LT"].Value = Convert.ToString(lstrOrgLoanID);

                                    // The membership id starts empty for every row. This step must
                                    // run before the customer step, which reads the Tag set here.
                                    string strMNo = "";
                                    dgvWinGrid.Rows[i].Cells["MNo"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]);
                                    // As with the branch, the cell holds a string from
                                    // Convert.ToString. A blank sheet value is "" and takes the
                                    // "Please Enter MemberShipNo" path.
                                    if (dgvWinGrid.Rows[i].Cells["MNo"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            // The membership number is resolved by name against
                                            // the MemberShipNo master type, and its NodeID becomes
                                            // the key used for the customer lookup below.
                                            strMNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]) && p.MasterType == (int)MasterType.MemberShipNo) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]) && p.MasterType == (int)MasterType.MemberShipNo).NodeID) : "";
                                        }
                                        catch (Exception)
                                        {
                                            strMNo = "";
                                        }

                                        if (!string.IsNullOrEmpty(strMNo))
                                        {
                                            // The Tag and MemNoID both hold the member's master
                                            // NodeID. The Tag is what the customer lookup below
                                            // reads, while MemNoID is the hidden copy kept in the
                                            // row.
                                            dgvWinGrid.Rows[i].Cells["MNo"].Tag = Convert.ToString(strMNo);
                                            dgvWinGrid.Rows[i].Cells["MemNoID"].Value = Convert.ToString(strMNo);
                                            dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "";
                                        }
                                        else
                                        {
                                            // An unknown membership number clears the Tag and
                                            // MemNoID. The name step below then shows "Please
                                            // Enter Name" for this row.
                                            dgvWinGrid.Rows[i].Cells["MNo"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["MemNoID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Invalid MemberShipNo";
                                        }
                                    }
                                    else
                                    {
                                        // A blank membership number also leaves the Tag empty,
                                        // with the same effect on the name step as an unknown one.
                                        dgvWinGrid.Rows[i].Cells["MNo"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["MemNoID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Please Enter MemberShipNo";
                                    }

                                    // Both locals are reset for every row, so a customer found for
                                    // an earlier row cannot appear on this one.
                                    string lstrCustomerName = "";
                                    string strMemNameID = "";
                                    // The customer name lookup runs only when the membership
                                    // number resolved. Otherwise the row is marked "Please Enter
                                    // Name" without any lookup.
                                    if (dgvWinGrid.Rows[i].Cells["MNo"].Tag != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag) != string.Empty)
                                    {
                                        try
                                        {
                                            // LstEnty is matched on MemberShipNo equal to the
                                            // master NodeID held in the Tag, not the printed
                                            // membership number.
                                            strMemNameID = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag)).RowId;
                                        }
                                        catch (Exception)
                                        {
                                            // A missing customer leaves the id empty, so the
                                            // name cell is marked invalid.
                                            strMemNameID = "";
                                        }

                                        // Find is called a second time on the same key to read the
                                        // Name. A missing entry has already been handled by the
                                        // RowId lookup, so this catch only keeps the name blank.
                                        try
                                        {
                                            lstrCustomerName = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag)).Name;
                                        }
                                        catch (Exception)
                                        {
                                            lstrCustomerName = "";
                                        }

                                        // The row counts as having a customer only when a RowId
                                        // was found. The name text itself is not checked, so an
                                        // empty Name with a RowId still passes.
                                        if (!string.IsNullOrEmpty(strMemNameID))
                                        {
                                            // N shows the customer name, while its Tag and the
                                            // hidden MemNameID both hold the customer RowId.
                                            dgvWinGrid.Rows[i].Cells["N"].Tag = Convert.ToString(strMemNameID);
                                            dgvWinGrid.Rows[i].Cells["MemNameID"].Value = Convert.ToString(strMemNameID);
                                            dgvWinGrid.Rows[i].Cells["N"].Value = lstrCustomerName;
                                            dgvWinGrid.Rows[i].Cells["N"].ErrorText = "";
                                        }
                                        else
                                        {
                                            // A membership number that resolved but has no
                                            // customer entry gets "Invalid Name". Only a blank or
                                            // unresolved membership number gives "Please Enter
                                            // Name".
                                            dgvWinGrid.Rows[i].Cells["N"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["N"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["MemNameID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Invalid Name";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["N"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["N"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["MemNameID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Please Enter Name";
                                    }

                                    // Daily Finance loans carry no director; the director cells
                                    // are cleared and the sheet's Director column is never read.
                                    if (SubLoanType != "Daily Finance")
                                    {
                                        // Sheets for sub loan types other than Daily Finance must
                                        // have a Director column. A missing column throws into the
                                        // outer catch and stops the load at the first row.
                                        dgvWinGrid.Rows[i].Cells["Dir"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Director"]);
                                        string strDirectorID = "";
                                        if (dgvWinGrid.Rows[i].Cells["Dir"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Dir"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                // Director names are matched exactly against the
                                                // Director master type; no match gives "".
                                                strDirectorID = Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Director"]) && p.MasterType == (int)MasterType.Director) == null ? "" : FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Director"]) && p.MasterType == (int)MasterType.Director).NodeID.ToString());
                                            }
                                            catch
                                            {
                                                strDirectorID = "";
                                            }

                                            if (!string.IsNullOrEmpty(strDirectorID))
                                            {
                                                // Dir keeps the director's NodeID in its Tag and
                                                // DirectorID. Both are written again right after
                                                // this block from the same id.
                                                dgvWinGrid.Rows[i].Cells["Dir"].Tag = Convert.ToString(strDirectorID);
                                                dgvWinGrid.Rows[i].Cells["DirectorID"].Value = Convert.ToString(strDirectorID);
                                                dgvWinGrid.Rows[i].Cells["Dir"].ErrorText = "";
                                            }
                                            else
                                            {
                                                dgvWinGrid.Rows[i].Cells["Dir"].Tag = "";
                                                dgvWinGrid.Rows[i].Cells["DirectorID"].Value = "";
                                                // For EMI loans an unknown director is an error. The
                                                // SHORT, MID and LONG branches clear the error text
                                                // in the same case.
                                                dgvWinGrid.Rows[i].Cells["Dir"].ErrorText = "Invalid Name";
                                            }
                                        }
                                        // This repeats the Tag and ID assignment after the branch,
                                        // so a blank Director cell also ends with empty Tag and ID
                                        // and no error.
                                        dgvWinGrid.Rows[i].Cells["Dir"].Tag = (string.IsNullOrEmpty(strDirectorID) ? "" : Convert.ToString(strDirectorID));
                                        // DirectorID is rewritten from the same id as the Tag, so
                                        // the two match at the end of this step whichever path was
                                        // taken.
                                        dgvWinGrid.Rows[i].Cells["DirectorID"].Value = (string.IsNullOrEmpty(strDirectorID) ? "" : Convert.ToString(strDirectorID));
                                    }
                                    else
                                    {
                                        // Daily Finance rows leave the Dir value unset; only its
                                        // Tag and DirectorID are cleared.
                                        dgvWinGrid.Rows[i].Cells["Dir"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["DirectorID"].Value = "";
                                    }

                                    // Loan rows keep only the account number text in this cell,
                                    // and no id is stored in its Tag. The checks below depend on
                                    // chkConsider, on the OldLoanSettings feature entry and on the
                                    // master list.
                                    dgvWinGrid.Rows[i].Cells["ANO"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Account No"]);
                                    if (dgvWinGrid.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) != string.Empty)
                                    {
                                        // The error is cleared first, so a non-blank number with
                                        // chkConsider ticked ends with no error at all.
                                        dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "";
                                        // When chkConsider is ticked, account numbers are not
                                        // checked at all and a blank one is allowed.
                                        if (!chkConsider.Checked)
                                        {
                                            // Starting at 0 means that, when OldLoanSettings is
                                            // on, the series check is skipped and the code goes
                                            // straight to the duplicate test below.
                                            int lintAccountNoChk = 0;
                                            // Find expects an OldLoanSettings entry in lstFCDEnt;
                                            // if there is none, reading Status throws into the
                                            // outer catch.
                                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureConfiguration.OldLoanSettings).Status)
                                            {
                                                // The series check runs only while OldLoanSettings
                                                // is off. A return value of 1 means the number does
                                                // not fit the expected series for that date, loan
                                                // type and branch.
                                                lintAccountNoChk = VerifyMemberSeries(i, Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value), Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value), Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Tag), Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Tag));
                                            }

                                            // Only the value 1 flags the series. Any other return
                                            // value goes on to the duplicate test.
                                            if (lintAccountNoChk == 1)
                                            {
                                                dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Please Enter Valid AccountNo";
                                            }
                                            else
                                            {
                                                // The duplicate id is reset for every row before the
                                                // lookup.
                                                string strANoID = "";
                                                try
                                                {
                                                    // An account number that equals a name under the
                                                    // MemberShipNo master type is reported as already
                                                    // existing.
                                                    strANoID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) && p.MasterType == (int)MasterType.MemberShipNo).NodeID.ToString();
                                                }
                                                catch (Exception)
                                                {
                                                    strANoID = "";
                                                }
                                                // strANoID is never null here, so this test is
                                                // simply whether any MemberShipNo master entry has
                                                // this exact name.
                                                if (strANoID != null && strANoID != string.Empty)
                                                {
                                                    dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Already this AccountNo was exists";
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With chkConsider ticked, a blank account number passes
                                        // with no message.
                                        if (!chkConsider.Checked)
                                        {
                                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                        }
                                    }

                                    // Daily Finance always repays daily, whatever the sheet says.
                                    if (SubLoanType == "Daily Finance")
                                    {
                                        // The EMIT Tag holds the EMIType value as text, the same
                                        // form the mapping in the other path stores.
                                        dgvWinGrid.Rows[i].Cells["EMIT"].Value = "Daily";
                                        dgvWinGrid.Rows[i].Cells["EMIT"].Tag = Convert.ToString((int)EMIType.Daily);
                                    }
                                    else
                                    {
                                        // The displayed EMI Type is the raw sheet text, while the
                                        // Tag holds the mapped value.
                                        dgvWinGrid.Rows[i].Cells["EMIT"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]);
                                        // EMI Type text is matched exactly and case-sensitively,
                                        // including the spelling "Quaterly". Any other text, blank
                                        // included, is stored as "0" with no error shown.
                                        string strEMIT = Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Weekly" ? Convert.ToString((int)EMIType.Weekly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Monthly" ? Convert.ToString((int)EMIType.Monthly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Quaterly" ? Convert.ToString((int)EMIType.Quaterly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Half-Yearly" ? Convert.ToString((int)EMIType.HalfYearly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Yearly" ? Convert.ToString((int)EMIType.Yearly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "15-Days" ? Convert.ToString((int)EMIType.FifteenDays) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "OneTime" ? Convert.ToString((int)EMIType.OneTime) : "0";
                                        // For example, "Monthly" stores the Monthly value as text
                                        // in the Tag. "monthly" or "Month" stores "0", and the
                                        // cell still shows what was typed.
                                        dgvWinGrid.Rows[i].Cells["EMIT"].Tag = strEMIT;
                                    }

                                    // A blank, null or DBNull amount becomes 0. Non-numeric text
                                    // throws into the outer catch.
                                    dgvWinGrid.Rows[i].Cells["LAmt"].Value = (dtEXCELPRO.Rows[i]["Loan Amount"] == DBNull.Value || dtEXCELPRO.Rows[i]["Loan Amount"] == null || dtEXCELPRO.Rows[i]["Loan Amount"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Loan Amount"]));
                                    // Received Amount follows the same rule as Loan Amount: blank
                                    // becomes 0, and non-numeric text throws into the outer catch.
                                    dgvWinGrid.Rows[i].Cells["RAmt"].Value = (dtEXCELPRO.Rows[i]["Received Amount"] == DBNull.Value || dtEXCELPRO.Rows[i]["Received Amount"] == null || dtEXCELPRO.Rows[i]["Received Amount"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Received Amount"]));
                                    // A blank Tenure becomes 0. A value Convert.ToInt32 cannot
                                    // convert throws into the outer catch.
                                    dgvWinGrid.Rows[i].Cells["T"].Value = (dtEXCELPRO.Rows[i]["Tenure"] == DBNull.Value || dtEXCELPRO.Rows[i]["Tenure"] == null || dtEXCELPRO.Rows[i]["Tenure"].ToString() == string.Empty ? 0 : Convert.ToInt32(dtEXCELPRO.Rows[i]["Tenure"]));

                                    if (SubLoanType != "Daily Finance")
                                    {
                                        // For Daily Finance the IR cell is never filled, so the
                                        // check below takes the empty branch and shows no error.
                                        dgvWinGrid.Rows[i].Cells["IR"].Value = (dtEXCELPRO.Rows[i]["Interest Rate"] != null && dtEXCELPRO.Rows[i]["Interest Rate"] != DBNull.Value ? Convert.ToString(dtEXCELPRO.Rows[i]["Interest Rate"]) : "");
                                    }

                                    // The rate id starts empty for every row, so a rate from an
                                    // earlier row cannot fill this row's Tag or IntRateID.
                                    string strIntRateID = "";
                                    if (dgvWinGrid.Rows[i].Cells["IR"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["IR"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            // The lookup uses the raw sheet text, which matches
                                            // the cell value because the cell was just filled from
                                            // that same text.
                                            strIntRateID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Interest Rate"]) && p.MasterType == (int)MasterType.InterestRate).NodeID.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            strIntRateID = "";
                                        }

                                        // A rate text that matches an InterestRate master entry
                                        // fills the Tag and IntRateID. Otherwise both are cleared
                                        // and the row is flagged.
                                        if (!string.IsNullOrEmpty(strIntRateID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["IR"].Tag = Convert.ToString(strIntRateID);
                                            dgvWinGrid.Rows[i].Cells["IntRateID"].Value = Convert.ToString(strIntRateID);
                                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "";
                                        }
                                        else
                                        {
                                            // Non-Daily rows whose rate text has no InterestRate
                                            // master entry end here. The match is exact string
                                            // equality, so "12" and "12.0" count as different
                                            // texts.
                                            dgvWinGrid.Rows[i].Cells["IR"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["IntRateID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Invalid Interest Rate";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["IR"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["IntRateID"].Value = "";
                                        if (SubLoanType != "Daily Finance")
                                        {
                                            // An interest rate is required for every sub loan type
                                            // except Daily Finance.
                                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Please enter Interest Rate";
                                        }
                                        else
                                        {
                                            // Daily Finance rows end here because their IR cell is
                                            // never filled, so they carry neither a rate id nor an
                                            // error.
                                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "";
                                        }
                                    }

                                    if (SubLoanType == "Daily Finance")
                                    {
                                        // Daily Finance is always Standard interest.
                                        dgvWinGrid.Rows[i].Cells["IT"].Value = "Standard";
                                        // The IT Tag holds the IntType value as text.
                                        dgvWinGrid.Rows[i].Cells["IT"].Tag = Convert.ToString((int)IntType.Standard);
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["IT"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Interest Type"]);
                                        // Only "Fixed" and "Reduce" are recognised; any other
                                        // Interest Type text, blank included, is stored as
                                        // Standard.
                                        string strIntType = Convert.ToString(dtEXCELPRO.Rows[i]["Interest Type"]) == "Fixed" ? Convert.ToString((int)IntType.Fixed) : Convert.ToString(dtEXCELPRO.Rows[i]["Interest Type"]) == "Reduce" ? Convert.ToString((int)IntType.Reduce) : Convert.ToString((int)IntType.Standard);
                                        // For example, "Fixed" and "Reduce" map to their own
                                        // values, while "Standard", "fixed" or a blank cell all
                                        // store Standard.
                                        dgvWinGrid.Rows[i].Cells["IT"].Tag = strIntType;
                                    }

                                    if (dtEXCELPRO.Rows[i]["Loan Amount"] != DBNull.Value && dtEXCELPRO.Rows[i]["Loan Amount"] != null && dtEXCELPRO.Rows[i]["Loan Amount"].ToString() != string.Empty)
                                    {
                                        // The result is discarded, but a non-numeric Loan Amount
                                        // throws here and stops the whole load.
                                        Convert.ToDecimal(dtEXCELPRO.Rows[i]["Loan Amount"]);
                                    }
                                    if (dtEXCELPRO.Rows[i]["Opening Principle"] != DBNull.Value && dtEXCELPRO.Rows[i]["Opening Principle"] != null && dtEXCELPRO.Rows[i]["Opening Principle"].ToString() != string.Empty)
                                    {
                                        // Likewise, non-numeric Opening Principle text throws here
                                        // and stops the load.
                                        Convert.ToDecimal(dtEXCELPRO.Rows[i]["Opening Principle"]);
                                    }

                                    // A blank EMI Date falls back to the Loan Date column itself.
                                    // If that is also blank, Convert.ToDateTime on DBNull throws.
                                    dgvWinGrid.Rows[i].Cells["ED"].Value = (dtEXCELPRO.Rows[i]["EMI Date"] == DBNull.Value || dtEXCELPRO.Rows[i]["EMI Date"] == null || dtEXCELPRO.Rows[i]["EMI Date"].ToString() == string.Empty ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Loan Date"]) : Convert.ToDateTime(dtEXCELPRO.Rows[i]["EMI Date"]));
                                    // A blank EMI becomes 0. The EMI branch takes the instalment
                                    // from the sheet and does not compute it.
                                    dgvWinGrid.Rows[i].Cells["E"].Value = (dtEXCELPRO.Rows[i]["EMI"] == DBNull.Value || dtEXCELPRO.Rows[i]["EMI"] == null || dtEXCELPRO.Rows[i]["EMI"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["EMI"]));
                                    // REMI is taken from the sheet as given; the EMI branch does
                                    // not round it.
                                    dgvWinGrid.Rows[i].Cells["REMI"].Value = (dtEXCELPRO.Rows[i]["Round Off EMI"] == DBNull.Value || dtEXCELPRO.Rows[i]["Round Off EMI"] == null || dtEXCELPRO.Rows[i]["Round Off EMI"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Round Off EMI"]));
                                    // OB for EMI loans is the sheet's Opening Principle, with a
                                    // blank value treated as 0.
                                    dgvWinGrid.Rows[i].Cells["OB"].Value = (dtEXCELPRO.Rows[i]["Opening Principle"] == DBNull.Value || dtEXCELPRO.Rows[i]["Opening Principle"] == null || dtEXCELPRO.Rows[i]["Opening Principle"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Opening Principle"]));
                                    // Principle EMI loans keep separate last interest and penal
                                    // interest dates. Each falls back to the loan date, and to
                                    // today if that conversion fails.
                                    if (SubLoanType == "Principle EMI")
                                    {
                                        try
                                        {
                                            // A given Last IntCalDate is used as is. A blank one
                                            // falls back to the sheet's Loan Date column, not to
                                            // the LD cell, which may hold today.
                                            dgvWinGrid.Rows[i].Cells["LID"].Value = (dtEXCELPRO.Rows[i]["Last IntCalDate"] == DBNull.Value || dtEXCELPRO.Rows[i]["Last IntCalDate"] == null || dtEXCELPRO.Rows[i]["Last IntCalDate"].ToString() == string.Empty ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Loan Date"]) : Convert.ToDateTime(dtEXCELPRO.Rows[i]["Last IntCalDate"]));
                                        }
                                        catch
                                        {
                                            // This catch makes a missing or unreadable loan date
                                            // give today instead of stopping the import.
                                            dgvWinGrid.Rows[i].Cells["LID"].Value = DateTime.Now.Date;
                                        }
                                        try
                                        {
                                            // The penal date follows the same rule as the interest
                                            // date, using the column "Penal LastIntCalDate".
                                            dgvWinGrid.Rows[i].Cells["PLID"].Value = (dtEXCELPRO.Rows[i]["Penal LastIntCalDate"] == DBNull.Value || dtEXCELPRO.Rows[i]["Penal LastIntCalDate"] == null || dtEXCELPRO.Rows[i]["Penal LastIntCalDate"].ToString() == string.Empty ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Loan Date"]) : Convert.ToDateTime(dtEXCELPRO.Rows[i]["Penal LastIntCalDate"]));
                                        }
                                        catch
                                        {
                                            dgvWinGrid.Rows[i].Cells["PLID"].Value = DateTime.Now.Date;
                                        }
                                    }
                                    else
                                    {
                                        // Other EMI loans have no "Last IntCalDate" column in the
                                        // sheet; the loan date serves as the last interest
                                        // calculation date.
                                        dgvWinGrid.Rows[i].Cells["LID"].Value = (dtEXCELPRO.Rows[i]["Loan Date"] != DBNull.Value && dtEXCELPRO.Rows[i]["Loan Date"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Loan Date"]) : DateTime.Now.Date);
                                    }

                                    // Round-off principle and interest are read only when the
                                    // selected account type uses Fixed interest; otherwise those
                                    // cells stay unset.
                                    if (objC13001_AccountTypeDetailsEntitty.IntType.ToString() == ((int)IntType.Fixed).ToString())
                                    {
                                        // These values come from the sheet, with blank as 0. For
                                        // other interest types, ROP and ROI are not assigned on
                                        // the new row.
                                        dgvWinGrid.Rows[i].Cells["ROP"].Value = (dtEXCELPRO.Rows[i]["Round Off Principle"] == DBNull.Value || dtEXCELPRO.Rows[i]["Round Off Principle"] == null || dtEXCELPRO.Rows[i]["Round Off Principle"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Round Off Principle"]));
                                        dgvWinGrid.Rows[i].Cells["ROI"].Value = (dtEXCELPRO.Rows[i]["Round Off Interest"] == DBNull.Value || dtEXCELPRO.Rows[i]["Round Off Interest"] == null || dtEXCELPRO.Rows[i]["Round Off Interest"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Round Off Interest"]));
                                    }
                                    // A blank Remarks or Old AccountNo is kept as "", and no check
                                    // is made on either.
                                    dgvWinGrid.Rows[i].Cells["RM"].Value = (dtEXCELPRO.Rows[i]["Remarks"] == DBNull.Value || dtEXCELPRO.Rows[i]["Remarks"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Remarks"]));
                                    dgvWinGrid.Rows[i].Cells["OANO"].Value = (dtEXCELPRO.Rows[i]["Old AccountNo"] == DBNull.Value || dtEXCELPRO.Rows[i]["Old AccountNo"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Old AccountNo"]));
                                    if (SubLoanType == "Principle EMI")
                                    {
                                        // Principle EMI never carries paid penalty. The other EMI
                                        // types keep the sheet value as text, and "0.00" when it
                                        // is missing.
                                        dgvWinGrid.Rows[i].Cells["PPNLTY"].Value = 0m;
                                    }
                                    else
                                    {
                                        // Here PPNLTY holds the sheet text, while the Principle
                                        // EMI path stores a decimal 0. The type of the cell's
                                        // value therefore depends on the sub loan type.
                                        dgvWinGrid.Rows[i].Cells["PPNLTY"].Value = (dtEXCELPRO.Rows[i]["Paid Penal"] == DBNull.Value || dtEXCELPRO.Rows[i]["Paid Penal"] == null ? "0.00" : Convert.ToString(dtEXCELPRO.Rows[i]["Paid Penal"]));
                                    }
                                    // The opening penal interest, farm type, season and penal
                                    // interest type columns do not apply to EMI loans and are set
                                    // to neutral values.
                                    dgvWinGrid.Rows[i].Cells["OPInt"].Value = 0m;
                                    // No sheet column is read for these cells on EMI rows. They
                                    // are set to empty text, after the opening penal interest was
                                    // set to decimal 0 above.
                                    dgvWinGrid.Rows[i].Cells["FMType"].Value = "";
                                    dgvWinGrid.Rows[i].Cells["SSN"].Value = "";
                                    dgvWinGrid.Rows[i].Cells["PIT"].Value = "";
                                    // The received amount is worked out only after every cell of
                                    // the row has been filled, because it reads the finished row
                                    // i.
                                    CalRecivedAmount(i);
                                }
                            }
                        }
                        else if (LoanType == "ONETIME")
                        {
                            // Same main-tab rule as the EMI branch.
                            if (LoanTabName == "SELECT" || LoanTabName == "")
                            {
                                // ONETIME reuses the EMI row setup. The grid is cleared and one
                                // row is added per sheet row, with RI, CurrencyID, RowID, Date and
                                // Loan Date filled the same way.
                                dgvWinGrid.Rows.Clear();
                                for (int i = 0; i < dtEXCELPRO.Rows.Count; i++)
                                {
                                    dgvWinGrid.Rows.Add();
                                    dgvWinGrid.Rows[i].Cells["RI"].Value = Convert.ToInt64(i + 1);

                                    dgvWinGrid.Rows[i].Cells["CurrencyID"].Value = FrmLogin.ComCurrency;
                                    dgvWinGrid.Rows[i].Cells["RowID"].Value = Convert.ToString(System.Guid.NewGuid());

                                    dgvWinGrid.Rows[i].Cells["D"].Value = (dtEXCELPRO.Rows[i]["Date"] == DBNull.Value || dtEXCELPRO.Rows[i]["Date"] == null ? DateTime.Now : Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date"]));

                                    dgvWinGrid.Rows[i].Cells["LD"].Value = (dtEXCELPRO.Rows[i]["Loan Date"] != DBNull.Value && dtEXCELPRO.Rows[i]["Loan Date"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Loan Date"]) : DateTime.Now.Date);
                                    // As in the EMI branch, LD is always a DateTime here, so only
                                    // the ordering test against D can flag it.
                                    if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["D"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["D"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) == Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value) || Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Please Enter Loan Date";
                                    }


                                    // Branch, loan type, membership and customer handling below
                                    // match the EMI branch. Only the ids resolved for each row
                                    // differ.
                                    dgvWinGrid.Rows[i].Cells["B"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Branch"]);
                                    if (dgvWinGrid.Rows[i].Cells["B"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Value) != string.Empty)
                                    {
                                        string lstrBranchId = "";
                                        try
                                        {
                                            lstrBranchId = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Value) && p.MasterType == (int)MasterType.BranchName).NodeID.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            lstrBranchId = "";
                                        }

                                        if (!string.IsNullOrEmpty(lstrBranchId))
                                        {
                                            dgvWinGrid.Rows[i].Cells["B"].Tag = Convert.ToString(lstrBranchId);
                                            dgvWinGrid.Rows[i].Cells["BranchID"].Value = Convert.ToString(lstrBranchId);
                                            dgvWinGrid.Rows[i].Cells["B"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["B"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["BranchID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["B"].ErrorText = "Invalid Branch Name";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["B"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["BranchID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["B"].ErrorText = "Please Enter Branch";
                                    }

                                    // The loan type again comes from lueLoanType, so every ONETIME
                                    // row shares it.
                                    dgvWinGrid.Rows[i].Cells["LT"].Tag = Convert.ToString(lueLoanType.EditValue);
                                    dgvWinGrid.Rows[i].Cells["LoantypeID"].Value = Convert.ToString(lueLoanType.EditValue);
                                    string strOrgLoan = "";
                                    try
                                    {
                                        strOrgLoan = FrmMainForm.lstMDEnt.Find(p => p.NodeID == Convert.ToInt32(lueLoanType.EditValue) && p.MasterType == (int)MasterType.LoanType).Name.ToString();
                                    }
                                    catch (Exception)
                                    {
                                        strOrgLoan = "";
                                    }
                                    dgvWinGrid.Rows[i].Cells["LT"].Value = Convert.ToString(strOrgLoan);

                                    string strMNo = "";
                                    dgvWinGrid.Rows[i].Cells["MNo"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]);
                                    if (dgvWinGrid.Rows[i].Cells["MNo"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            strMNo = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]) && p.MasterType == (int)MasterType.MemberShipNo) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]) && p.MasterType == (int)MasterType.MemberShipNo).NodeID) : "";
                                        }
                                        catch (Exception)
                                        {
                                            strMNo = "";
                                        }

                                        if (!string.IsNullOrEmpty(strMNo))
                                        {
                                            dgvWinGrid.Rows[i].Cells["MNo"].Tag = Convert.ToString(strMNo);
                                            dgvWinGrid.Rows[i].Cells["MemNoID"].Value = Convert.ToString(strMNo);
                                            dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["MNo"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["MemNoID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Invalid MemberShipNo";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["MNo"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["MemNoID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Please Enter MemberShipNo";
                                    }

                                    string lstrCustomerName = "";
                                    string lstrCustomerID = "";
                                    // The customer lookup uses the membership id from the Tag, as
                                    // in the EMI branch. An empty Tag means "Please Enter Name".
                                    if (dgvWinGrid.Rows[i].Cells["MNo"].Tag != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag) != string.Empty)
                                    {
                                        try
                                        {
                                            lstrCustomerID = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag)).RowId;
                                        }
                                        catch (Exception)
                                        {
                                            lstrCustomerID = "";
                                        }

                                        try
                                        {
                                            lstrCustomerName = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag)).Name;
                                        }
                                        catch (Exception)
                                        {
                                            lstrCustomerName = "";
                                        }

                                        if (!string.IsNullOrEmpty(lstrCustomerID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["N"].Tag = Convert.ToString(lstrCustomerID);
                                            dgvWinGrid.Rows[i].Cells["MemNameID"].Value = Convert.ToString(lstrCustomerID);
                                            dgvWinGrid.Rows[i].Cells["N"].Value = lstrCustomerName;
                                            dgvWinGrid.Rows[i].Cells["N"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["N"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["N"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["MemNameID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Invalid Name";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["N"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["N"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["MemNameID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Please Enter Name";
                                    }

                                    // One-time loans have no director; the Director column is
                                    // ignored.
                                    dgvWinGrid.Rows[i].Cells["Dir"].Tag = "";
                                    dgvWinGrid.Rows[i].Cells["DirectorID"].Value = "";
                                    // Account number handling is the same as in the EMI branch,
                                    // including the chkConsider and OldLoanSettings switches and
                                    // the duplicate test against MemberShipNo names.
                                    dgvWinGrid.Rows[i].Cells["ANO"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Account No"]);
                                    if (dgvWinGrid.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) != string.Empty)
                                    {
                                        dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "";
                                        if (!chkConsider.Checked)
                                        {
                                            int lintAccountNoChk = 0;
                                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureConfiguration.OldLoanSettings).Status)
                                            {
                                                // The D cell, the LT Tag and the B Tag are passed
                                                // in. The date, branch and loan type steps above
                                                // must therefore run before this check.
                                                lintAccountNoChk = VerifyMemberSeries(i, Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value), Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value), Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Tag), Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Tag));
                                            }

                                            if (lintAccountNoChk == 1)
                                            {
                                                dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Please Enter Valid AccountNo";
                                            }
                                            else
                                            {
                                                string strANoID = "";
                                                try
                                                {
                                                    strANoID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) && p.MasterType == (int)MasterType.MemberShipNo).NodeID.ToString();
                                                }
                                                catch (Exception)
                                                {
                                                    strANoID = "";
                                                }
                                                if (strANoID != null && strANoID != string.Empty)
                                                {
                                                    dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Already this AccountNo was exists";
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (!chkConsider.Checked)
                                        {
                                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                        }
                                    }

                                    // A one-time loan always repays once. Here the Tag holds the
                                    // int itself, while the EMI branch stores it as a string.
                                    dgvWinGrid.Rows[i].Cells["EMIT"].Value = "OneTime";
                                    dgvWinGrid.Rows[i].Cells["EMIT"].Tag = (int)EMIType.OneTime;
                                    // Loan Amount is stored with blank as 0. The EMI below reads
                                    // the same sheet column again rather than this cell.
                                    dgvWinGrid.Rows[i].Cells["LAmt"].Value = (dtEXCELPRO.Rows[i]["Loan Amount"] == DBNull.Value || dtEXCELPRO.Rows[i]["Loan Amount"] == null || dtEXCELPRO.Rows[i]["Loan Amount"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Loan Amount"]));
                                    // Tenure is stored as given, but the EMI below does not use
                                    // it.
                                    dgvWinGrid.Rows[i].Cells["T"].Value = (dtEXCELPRO.Rows[i]["Tenure"] == DBNull.Value || dtEXCELPRO.Rows[i]["Tenure"] == null || dtEXCELPRO.Rows[i]["Tenure"].ToString() == string.Empty ? 0 : Convert.ToInt32(dtEXCELPRO.Rows[i]["Tenure"]));


                                    // Unlike the EMI branch, ONETIME always reads Interest Rate
                                    // and requires it, with no Daily Finance exemption.
                                    string strIntRateID = "";
                                    dgvWinGrid.Rows[i].Cells["IR"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Interest Rate"]);
                                    if (dgvWinGrid.Rows[i].Cells["IR"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["IR"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            strIntRateID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Interest Rate"]) && p.MasterType == (int)MasterType.InterestRate).NodeID.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            strIntRateID = "";
                                        }

                                        if (!string.IsNullOrEmpty(strIntRateID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["IR"].Tag = Convert.ToString(strIntRateID);
                                            dgvWinGrid.Rows[i].Cells["IntRateID"].Value = Convert.ToString(strIntRateID);
                                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["IR"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["IntRateID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Invalid Interest Rate";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["IR"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["IntRateID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Please enter Interest Rate";
                                    }

                                    // Daily Finance still forces Standard interest on ONETIME
                                    // rows. Other sub loan types map the sheet's Interest Type
                                    // text.
                                    if (SubLoanType == "Daily Finance")
                                    {
                                        dgvWinGrid.Rows[i].Cells["IT"].Value = "Standard";
                                        dgvWinGrid.Rows[i].Cells["IT"].Tag = Convert.ToString((int)IntType.Standard);
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["IT"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Interest Type"]);
                                        string strIntType = Convert.ToString(dtEXCELPRO.Rows[i]["Interest Type"]) == "Fixed" ? Convert.ToString((int)IntType.Fixed) : Convert.ToString(dtEXCELPRO.Rows[i]["Interest Type"]) == "Reduce" ? Convert.ToString((int)IntType.Reduce) : Convert.ToString((int)IntType.Standard);
                                        dgvWinGrid.Rows[i].Cells["IT"].Tag = strIntType;
                                    }

                                    // These locals are declared inside the loop, so each row's EMI
                                    // is computed from its own values only.
                                    int lintLoanPeriod = 0;
                                    decimal ldecEmi = 0;
                                    decimal ldecLoanAmt = 0;
                                    // lintLoanPeriod is read but plays no part in the EMI of a
                                    // one-time loan.
                                    lintLoanPeriod = Convert.ToInt32(dgvWinGrid.Rows[i].Cells["T"].Value);
                                    // The loan amount is read from the sheet, not from the LAmt
                                    // cell, with blank treated as 0.
                                    ldecLoanAmt = (dtEXCELPRO.Rows[i]["Loan Amount"] == DBNull.Value || dtEXCELPRO.Rows[i]["Loan Amount"] == null || dtEXCELPRO.Rows[i]["Loan Amount"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Loan Amount"]));
                                    // The single instalment equals the whole loan amount; for
                                    // example, a 50000 loan gives EMI 50000.
                                    ldecEmi = Convert.ToDecimal(ldecLoanAmt);
                                    // A blank Loan Date throws here even though the LD cell above
                                    // fell back to today.
                                    DateTime ldtEMIDate = Convert.ToDateTime(dtEXCELPRO.Rows[i]["Loan Date"]);
                                    // The EMI date is always 12 days after the loan date; for
                                    // example, a loan on 1 Mar gets an EMI date of 13 Mar.
                                    ldtEMIDate = ldtEMIDate.AddDays(12);
                                    // ED and E are set from the computed date and amount. Any EMI
                                    // Date or EMI column in the sheet is ignored for ONETIME rows.
                                    dgvWinGrid.Rows[i].Cells["ED"].Value = Convert.ToDateTime(ldtEMIDate);
                                    dgvWinGrid.Rows[i].Cells["E"].Value = Convert.ToDecimal(ldecEmi);

                                    // The loan amount is read once more with the same rule, so it
                                    // holds the same value as before.
                                    ldecLoanAmt = (dtEXCELPRO.Rows[i]["Loan Amount"] == DBNull.Value || dtEXCELPRO.Rows[i]["Loan Amount"] == null || dtEXCELPRO.Rows[i]["Loan Amount"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Loan Amount"]));
                                    // ldecOB is the sheet's Opening Principle with blank as 0. It
                                    // feeds both OB and the principal paid below.
                                    decimal ldecOB = dtEXCELPRO.Rows[i]["Opening Principle"] == DBNull.Value || dtEXCELPRO.Rows[i]["Opening Principle"] == null || dtEXCELPRO.Rows[i]["Opening Principle"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Opening Principle"]);

                                    dgvWinGrid.Rows[i].Cells["OB"].Value = (dtEXCELPRO.Rows[i]["Opening Principle"] == DBNull.Value || dtEXCELPRO.Rows[i]["Opening Principle"] == null || dtEXCELPRO.Rows[i]["Opening Principle"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Opening Principle"]));
                                    // Principal already paid is the loan amount minus the opening
                                    // principal; for example, 50000 − 30000 gives 20000. An
                                    // opening value above the loan amount gives a negative figure.
                                    dgvWinGrid.Rows[i].Cells["PP"].Value = Convert.ToDecimal(ldecLoanAmt - ldecOB);
                                    // Paid Interest is taken from the sheet with blank as 0. The
                                    // EMI branch never sets IP.
                                    dgvWinGrid.Rows[i].Cells["IP"].Value = (dtEXCELPRO.Rows[i]["Paid Interest"] == DBNull.Value || dtEXCELPRO.Rows[i]["Paid Interest"] == null || dtEXCELPRO.Rows[i]["Paid Interest"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Paid Interest"]));
                                    // Only a non-blank Last IntCalDate is used; otherwise today is
                                    // taken.
                                    dgvWinGrid.Rows[i].Cells["LID"].Value = (dtEXCELPRO.Rows[i]["Last IntCalDate"] != DBNull.Value && dtEXCELPRO.Rows[i]["Last IntCalDate"] != null && dtEXCELPRO.Rows[i]["Last IntCalDate"].ToString() != string.Empty ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Last IntCalDate"]) : DateTime.Now.Date);
                                    // Round-off values are always 0 for ONETIME rows, whatever the
                                    // account type's interest type.
                                    dgvWinGrid.Rows[i].Cells["ROP"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["ROI"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["RM"].Value = (dtEXCELPRO.Rows[i]["Remarks"] == DBNull.Value || dtEXCELPRO.Rows[i]["Remarks"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Remarks"]));
                                    dgvWinGrid.Rows[i].Cells["OANO"].Value = (dtEXCELPRO.Rows[i]["Old AccountNo"] == DBNull.Value || dtEXCELPRO.Rows[i]["Old AccountNo"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Old AccountNo"]));
                                    // Paid penalty and opening penal interest are decimal 0 here,
                                    // and farm type and season are blank.
                                    dgvWinGrid.Rows[i].Cells["PPNLTY"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["OPInt"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["FMType"].Value = "";
                                    dgvWinGrid.Rows[i].Cells["SSN"].Value = "";
                                    // This sheet uses "PenalLastIntCalDate" with no spaces, while
                                    // the EMI sheet uses "Penal LastIntCalDate".
                                    dgvWinGrid.Rows[i].Cells["PLID"].Value = (dtEXCELPRO.Rows[i]["PenalLastIntCalDate"] != DBNull.Value && dtEXCELPRO.Rows[i]["PenalLastIntCalDate"] != null && dtEXCELPRO.Rows[i]["PenalLastIntCalDate"].ToString() != string.Empty ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["PenalLastIntCalDate"]) : DateTime.Now.Date);
                                    // PIT is blank. No CalRecivedAmount call is made for ONETIME
                                    // rows, and RAmt is not assigned.
                                    dgvWinGrid.Rows[i].Cells["PIT"].Value = "";
                                }
                            }
                        }
                        else if (LoanType == "SHORT")
                        {
                            if (LoanTabName == "SELECT" || LoanTabName == "")
                            {
                                // SHORT rows get the shared setup, then a fixed yearly EMI worked
                                // out from the rate percentage, five instalment dates and amounts,
                                // and optional season and farm type.
                                dgvWinGrid.Rows.Clear();
                                for (int i = 0; i < dtEXCELPRO.Rows.Count; i++)
                                {
                                    dgvWinGrid.Rows.Add();
                                    dgvWinGrid.Rows[i].Cells["RI"].Value = Convert.ToInt64(i + 1);

                                    dgvWinGrid.Rows[i].Cells["CurrencyID"].Value = FrmLogin.ComCurrency;
                                    dgvWinGrid.Rows[i].Cells["RowID"].Value = Convert.ToString(System.Guid.NewGuid());


                                    dgvWinGrid.Rows[i].Cells["D"].Value = (dtEXCELPRO.Rows[i]["Date"] == DBNull.Value || dtEXCELPRO.Rows[i]["Date"] == null ? DateTime.Now : Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date"]));

                                    dgvWinGrid.Rows[i].Cells["LD"].Value = (dtEXCELPRO.Rows[i]["Loan Date"] != DBNull.Value && dtEXCELPRO.Rows[i]["Loan Date"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Loan Date"]) : DateTime.Now.Date);
                                    if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["D"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["D"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) == Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value) || Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Please Enter Loan Date";
                                    }


                                    dgvWinGrid.Rows[i].Cells["B"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Branch"]);
                                    if (dgvWinGrid.Rows[i].Cells["B"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Value) != string.Empty)
                                    {
                                        string lstrBranchId = "";
                                        try
                                        {
                                            lstrBranchId = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Value) && p.MasterType == (int)MasterType.BranchName).NodeID.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            lstrBranchId = "";
                                        }

                                        if (!string.IsNullOrEmpty(lstrBranchId))
                                        {
                                            dgvWinGrid.Rows[i].Cells["B"].Tag = Convert.ToString(lstrBranchId);
                                            dgvWinGrid.Rows[i].Cells["BranchID"].Value = Convert.ToString(lstrBranchId);
                                            dgvWinGrid.Rows[i].Cells["B"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["B"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["BranchID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["B"].ErrorText = "Invalid Branch Name";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["B"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["BranchID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["B"].ErrorText = "Please Enter Branch";
                                    }

                                    // Every SHORT row gets the loan type chosen in lueLoanType,
                                    // with its name resolved from the LoanType master entries.
                                    dgvWinGrid.Rows[i].Cells["LT"].Tag = Convert.ToString(lueLoanType.EditValue);
                                    dgvWinGrid.Rows[i].Cells["LoantypeID"].Value = Convert.ToString(lueLoanType.EditValue);
                                    string strOrgLoanID = "";
                                    try
                                    {
                                        strOrgLoanID = FrmMainForm.lstMDEnt.Find(p => p.NodeID == Convert.ToInt32(lueLoanType.EditValue) && p.MasterType == (int)MasterType.LoanType).Name.ToString();
                                    }
                                    catch (Exception)
                                    {
                                        strOrgLoanID = "";
                                    }
                                    dgvWinGrid.Rows[i].Cells["LT"].Value = Convert.ToString(strOrgLoanID);

                                    string lstrMemNoID = "";
                                    dgvWinGrid.Rows[i].Cells["MNo"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]);
                                    if (dgvWinGrid.Rows[i].Cells["MNo"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            lstrMemNoID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]) && p.MasterType == (int)MasterType.MemberShipNo) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]) && p.MasterType == (int)MasterType.MemberShipNo).NodeID) : "";
                                        }
                                        catch (Exception)
                                        {
                                            lstrMemNoID = "";
                                        }

                                        if (!string.IsNullOrEmpty(lstrMemNoID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["MNo"].Tag = Convert.ToString(lstrMemNoID);
                                            dgvWinGrid.Rows[i].Cells["MemNoID"].Value = Convert.ToString(lstrMemNoID);
                                            dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["MNo"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["MemNoID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Invalid MemberShipNo";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["MNo"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["MemNoID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Please Enter MemberShipNo";
                                    }


                                    string lstrCustomerName = "";
                                    string lstrCustomerID = "";
                                    if (dgvWinGrid.Rows[i].Cells["MNo"].Tag != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag) != string.Empty)
                                    {
                                        try
                                        {
                                            lstrCustomerID = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag)).RowId;
                                        }
                                        catch (Exception)
                                        {
                                            lstrCustomerID = "";
                                        }

                                        try
                                        {
                                            lstrCustomerName = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag)).Name;
                                        }
                                        catch (Exception)
                                        {
                                            lstrCustomerName = "";
                                        }

                                        if (!string.IsNullOrEmpty(lstrCustomerID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["N"].Tag = Convert.ToString(lstrCustomerID);
                                            dgvWinGrid.Rows[i].Cells["MemNameID"].Value = Convert.ToString(lstrCustomerID);
                                            dgvWinGrid.Rows[i].Cells["N"].Value = lstrCustomerName;
                                            dgvWinGrid.Rows[i].Cells["N"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["N"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["N"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["MemNameID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Invalid Name";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["N"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["N"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["MemNameID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Please Enter Name";
                                    }

                                    // SHORT loans read a director, but an unknown one is cleared
                                    // silently and shows no error.
                                    dgvWinGrid.Rows[i].Cells["Dir"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Director"]);
                                    string strDirectorID = "";
                                    if (dgvWinGrid.Rows[i].Cells["Dir"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Dir"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            strDirectorID = Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Director"]) && p.MasterType == (int)MasterType.Director) == null ? "" : FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Director"]) && p.MasterType == (int)MasterType.Director).NodeID.ToString());
                                        }
                                        catch
                                        {
                                            strDirectorID = "";
                                        }
                                        if (!string.IsNullOrEmpty(strDirectorID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["Dir"].Tag = Convert.ToString(strDirectorID);
                                            dgvWinGrid.Rows[i].Cells["DirectorID"].Value = Convert.ToString(strDirectorID);
                                            dgvWinGrid.Rows[i].Cells["Dir"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["Dir"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["DirectorID"].Value = "";
                                            // An unknown director clears the error text, so the
                                            // row shows no problem and keeps only the typed name
                                            // in the Dir cell.
                                            dgvWinGrid.Rows[i].Cells["Dir"].ErrorText = "";
                                        }
                                    }
                                    // The Tag and DirectorID are rewritten after the block, so a
                                    // blank director ends with both empty and no error.
                                    dgvWinGrid.Rows[i].Cells["Dir"].Tag = (string.IsNullOrEmpty(strDirectorID) ? "" : Convert.ToString(strDirectorID));
                                    dgvWinGrid.Rows[i].Cells["DirectorID"].Value = (string.IsNullOrEmpty(strDirectorID) ? "" : Convert.ToString(strDirectorID));


                                    // Account number handling is the same as for the EMI and
                                    // ONETIME rows.
                                    dgvWinGrid.Rows[i].Cells["ANO"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Account No"]);
                                    if (dgvWinGrid.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) != string.Empty)
                                    {
                                        dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "";
                                        if (!chkConsider.Checked)
                                        {
                                            int lintAccountNoChk = 0;
                                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureConfiguration.OldLoanSettings).Status)
                                            {
                                                lintAccountNoChk = VerifyMemberSeries(i, Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value), Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value), Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Tag), Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Tag));
                                            }

                                            if (lintAccountNoChk == 1)
                                            {
                                                dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Please Enter Valid AccountNo";
                                            }
                                            else
                                            {
                                                string strANoID = "";
                                                try
                                                {
                                                    strANoID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) && p.MasterType == (int)MasterType.MemberShipNo).NodeID.ToString();
                                                }
                                                catch (Exception)
                                                {
                                                    strANoID = "";
                                                }
                                                if (strANoID != null && strANoID != string.Empty)
                                                {
                                                    dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Already this AccountNo was exists";
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (!chkConsider.Checked)
                                        {
                                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                        }
                                    }

                                    // SHORT loans are always one yearly instalment over a tenure
                                    // of 1, whatever the sheet says.
                                    dgvWinGrid.Rows[i].Cells["EMIT"].Value = "Yearly";
                                    // The EMIT Tag here holds the int itself, as in ONETIME, not
                                    // its text.
                                    dgvWinGrid.Rows[i].Cells["EMIT"].Tag = (int)EMIType.Yearly;
                                    dgvWinGrid.Rows[i].Cells["LAmt"].Value = (dtEXCELPRO.Rows[i]["Loan Amount"] == DBNull.Value || dtEXCELPRO.Rows[i]["Loan Amount"] == null || dtEXCELPRO.Rows[i]["Loan Amount"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Loan Amount"]));
                                    // Tenure is forced to 1, and the sheet's Tenure column is not
                                    // read for SHORT loans.
                                    dgvWinGrid.Rows[i].Cells["T"].Value = Convert.ToInt32(1);


                                    // The interest rate is required for SHORT rows. A blank or
                                    // unknown rate is flagged, and the Tag stays empty.
                                    string strIntRateID = "";
                                    dgvWinGrid.Rows[i].Cells["IR"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Interest Rate"]);
                                    if (dgvWinGrid.Rows[i].Cells["IR"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["IR"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            strIntRateID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Interest Rate"]) && p.MasterType == (int)MasterType.InterestRate).NodeID.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            strIntRateID = "";
                                        }

                                        if (!string.IsNullOrEmpty(strIntRateID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["IR"].Tag = Convert.ToString(strIntRateID);
                                            dgvWinGrid.Rows[i].Cells["IntRateID"].Value = Convert.ToString(strIntRateID);
                                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["IR"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["IntRateID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Invalid Interest Rate";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["IR"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["IntRateID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Please enter Interest Rate";
                                    }

                                    // SHORT loans are always Fixed interest; the sheet's Interest
                                    // Type column is ignored.
                                    dgvWinGrid.Rows[i].Cells["IT"].Tag = Convert.ToString((int)IntType.Fixed);
                                    dgvWinGrid.Rows[i].Cells["IT"].Value = "Fixed";

                                    // The loan amount is read from the sheet again, with blank as
                                    // 0.
                                    decimal ldecLoanAmt = (dtEXCELPRO.Rows[i]["Loan Amount"] == DBNull.Value || dtEXCELPRO.Rows[i]["Loan Amount"] == null || dtEXCELPRO.Rows[i]["Loan Amount"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Loan Amount"]));
                                    // The rate percentage comes from the interest-rate NodeID in
                                    // the Tag; an unresolved rate passes "".
                                    decimal ldecIntRateFR = objTC.RetrivePercentageDetails(Convert.ToString(dgvWinGrid.Rows[i].Cells["IR"].Tag));
                                    // With the period fixed at 1, the division below leaves the
                                    // amount unchanged.
                                    int lintLoanPeriod = Convert.ToInt32(1);

                                    // Both EMI locals start at 0 for each row. ldecEMIFR1 is a
                                    // copy used only for the rounded value.
                                    decimal ldecEMIFR = 0;
                                    decimal ldecEMIFR1 = 0;

                                    // The instalment is principal plus one year of flat interest.
                                    // For example, 100000 at 12 gives 100000 + 12000 = 112000.
                                    ldecEMIFR = ((ldecLoanAmt) / lintLoanPeriod) + ((ldecLoanAmt * ldecIntRateFR) / 100);
                                    ldecEMIFR1 = ldecEMIFR;

                                    // A blank Loan Date throws here into the outer catch, even
                                    // though LD fell back to today.
                                    DateTime lDTEMIInterest = Convert.ToDateTime(dtEXCELPRO.Rows[i]["Loan Date"]);
                                    // Maturity is 12 calendar months after the loan date.
                                    // AddMonths clamps to the month end, so 29 Feb 2024 becomes 28
                                    // Feb 2025.
                                    DateTime ldtMaturityDate = lDTEMIInterest.AddMonths(12);

                                    // ED holds the maturity date, one year after the loan date.
                                    // The sheet's EMI Date column is not read for SHORT rows.
                                    dgvWinGrid.Rows[i].Cells["ED"].Value = Convert.ToDateTime(ldtMaturityDate);
                                    // EMI and REMI are stored as "0.00" text, not decimals.
                                    dgvWinGrid.Rows[i].Cells["E"].Value = Convert.ToDecimal(ldecEMIFR).ToString("0.00");
                                    // REMI is rounded to whole units with Math.Round's default
                                    // to-even rule, so 112000.50 becomes 112000 and 112001.50
                                    // becomes 112002.
                                    dgvWinGrid.Rows[i].Cells["REMI"].Value = Convert.ToDecimal(Math.Round(ldecEMIFR1, 0)).ToString("0.00");
                                    // Missing Date1 to Date5 default to today, so an empty
                                    // instalment date still passes the checks that follow.
                                    dgvWinGrid.Rows[i].Cells["Date1"].Value = (dtEXCELPRO.Rows[i]["Date1"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date1"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date1"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["Date2"].Value = (dtEXCELPRO.Rows[i]["Date2"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date2"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date2"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["Date3"].Value = (dtEXCELPRO.Rows[i]["Date3"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date3"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date3"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["Date4"].Value = (dtEXCELPRO.Rows[i]["Date4"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date4"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date4"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["Date5"].Value = (dtEXCELPRO.Rows[i]["Date5"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date5"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date5"]) : DateTime.Now.Date);

                                    // Only DBNull or null counts as missing here; blank text
                                    // reaches Convert.ToDecimal.
                                    dgvWinGrid.Rows[i].Cells["Amount1"].Value = (dtEXCELPRO.Rows[i]["Amount1"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount1"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount1"]));
                                    dgvWinGrid.Rows[i].Cells["Amount2"].Value = (dtEXCELPRO.Rows[i]["Amount2"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount2"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount2"]));
                                    dgvWinGrid.Rows[i].Cells["Amount3"].Value = (dtEXCELPRO.Rows[i]["Amount3"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount3"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount3"]));
                                    dgvWinGrid.Rows[i].Cells["Amount4"].Value = (dtEXCELPRO.Rows[i]["Amount4"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount4"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount4"]));
                                    dgvWinGrid.Rows[i].Cells["Amount5"].Value = (dtEXCELPRO.Rows[i]["Amount5"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount5"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount5"]));

                                    // For SHORT loans the LIC dates copy the Date1 to Date5
                                    // columns; MID and LONG read separate "LIC Date" columns.
                                    dgvWinGrid.Rows[i].Cells["LICDate1"].Value = (dtEXCELPRO.Rows[i]["Date1"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date1"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date1"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["LICDate2"].Value = (dtEXCELPRO.Rows[i]["Date2"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date2"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date2"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["LICDate3"].Value = (dtEXCELPRO.Rows[i]["Date3"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date3"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date3"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["LICDate4"].Value = (dtEXCELPRO.Rows[i]["Date4"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date4"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date4"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["LICDate5"].Value = (dtEXCELPRO.Rows[i]["Date5"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date5"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date5"]) : DateTime.Now.Date);

                                    // The five dates must not go backwards: Date1 on or after the
                                    // loan date, then each later date on or after the one before.
                                    // Equal dates are allowed.
                                    if (dgvWinGrid.Rows[i].Cells["Date1"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date1"].Value) != string.Empty)
                                    {
                                        // For example, with LD on 1 Mar, a Date1 of 1 Mar passes
                                        // and a Date1 of 28 Feb is flagged.
                                        if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                // The message on each instalment date cell says
                                                // "Invalid Loan Date", even though the flagged cell
                                                // is DateN.
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date1"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date1"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date1"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date1"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    // Date2 is compared with Date1 rather than with LD. For
                                    // example, Date1 10 Apr and Date2 5 Apr flags only Date2, and
                                    // Date1 is still judged only against LD.
                                    if (dgvWinGrid.Rows[i].Cells["Date2"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date2"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["Date1"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date1"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date2"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date1"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date2"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date2"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date2"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }

                                    // Each date is checked against the one before it, whether or
                                    // not that one was flagged. A late Date2 can therefore also
                                    // flag an earlier Date3.
                                    if (dgvWinGrid.Rows[i].Cells["Date3"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date3"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["Date2"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date2"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date3"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date2"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date3"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date3"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date3"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    if (dgvWinGrid.Rows[i].Cells["Date4"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date4"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["Date3"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date3"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date4"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date3"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date4"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date4"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date4"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    // Date5 is last in the chain, so no later check reads it.
                                    if (dgvWinGrid.Rows[i].Cells["Date5"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date5"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["Date4"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date4"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date5"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date4"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date5"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date5"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date5"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    // These amounts are read again with their own catches, so an
                                    // unreadable cell counts as 0 in the total.
                                    decimal ldecAmt1 = 0;
                                    decimal ldecAmt2 = 0;
                                    decimal ldecAmt3 = 0;
                                    decimal ldecAmt4 = 0;
                                    decimal ldecAmt5 = 0;
                                    decimal ldecOB = 0;
                                    // Each amount has its own try, so one unreadable cell zeroes
                                    // only that amount in the total.
                                    try
                                    {
                                        ldecAmt1 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount1"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt1 = 0;
                                    }
                                    try
                                    {
                                        ldecAmt2 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount2"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt2 = 0;
                                    }
                                    try
                                    {
                                        ldecAmt3 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount3"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt3 = 0;
                                    }
                                    try
                                    {
                                        ldecAmt4 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount4"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt4 = 0;
                                    }
                                    try
                                    {
                                        ldecAmt5 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount5"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt5 = 0;
                                    }
                                    // The opening balance is the sum of Amount1 to Amount5; for
                                    // example, 1000 + 2000 + 0 + 0 + 500 gives 3500.
                                    ldecOB = ldecAmt1 + ldecAmt2 + ldecAmt3 + ldecAmt4 + ldecAmt5;
                                    dgvWinGrid.Rows[i].Cells["OB"].Value = ldecOB;

                                    // A SHORT loan starts with nothing paid, and the last interest
                                    // date is always today.
                                    dgvWinGrid.Rows[i].Cells["PP"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["IP"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["LID"].Value = DateTime.Now.Date;
                                    dgvWinGrid.Rows[i].Cells["ROP"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["ROI"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["RM"].Value = (dtEXCELPRO.Rows[i]["Remarks"] == DBNull.Value || dtEXCELPRO.Rows[i]["Remarks"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Remarks"]));
                                    dgvWinGrid.Rows[i].Cells["OANO"].Value = (dtEXCELPRO.Rows[i]["Old AccountNo"] == DBNull.Value || dtEXCELPRO.Rows[i]["Old AccountNo"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Old AccountNo"]));
                                    // PPNLTY is the text "0" for SHORT rows. Other branches store
                                    // decimal 0 or text from the sheet.
                                    dgvWinGrid.Rows[i].Cells["PPNLTY"].Value = "0";
                                    // Only SHORT loans take opening penal interest from the sheet.
                                    dgvWinGrid.Rows[i].Cells["OPInt"].Value = (dtEXCELPRO.Rows[i]["Opening Penal Interest"] == DBNull.Value || dtEXCELPRO.Rows[i]["Opening Penal Interest"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Opening Penal Interest"]));
                                    // PIT is left blank, because no penal interest type column is
                                    // read for SHORT rows.
                                    dgvWinGrid.Rows[i].Cells["PIT"].Value = "";

                                    // The season and farm type ids start empty for every row. The
                                    // Tags set below hold their master NodeIDs.
                                    string strSeasonID = "";
                                    // Season and FarmType are optional. A blank value gives no
                                    // error, but text that is not in the master list is flagged.
                                    dgvWinGrid.Rows[i].Cells["SSN"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Season"]);
                                    if (dgvWinGrid.Rows[i].Cells["SSN"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["SSN"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            strSeasonID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Season"]) && p.MasterType == (int)MasterType.Season).NodeID.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            strSeasonID = "";
                                        }

                                        // A blank Season sets neither the Tag nor an error, so the
                                        // Tag stays unset on the new row.
                                        if (!string.IsNullOrEmpty(strSeasonID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["SSN"].Tag = Convert.ToString(strSeasonID);
                                            dgvWinGrid.Rows[i].Cells["SSN"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["SSN"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["SSN"].ErrorText = "Invalid Season";
                                        }
                                    }

                                    string strFarmTypeID = "";
                                    dgvWinGrid.Rows[i].Cells["FMType"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["FarmType"]);
                                    if (dgvWinGrid.Rows[i].Cells["FMType"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["FMType"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            strFarmTypeID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["FarmType"]) && p.MasterType == (int)MasterType.FarmType).NodeID.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            strFarmTypeID = "";
                                        }

                                        // As with Season, a blank FarmType leaves the Tag unset
                                        // and shows no error.
                                        if (!string.IsNullOrEmpty(strFarmTypeID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["FMType"].Tag = Convert.ToString(strFarmTypeID);
                                            dgvWinGrid.Rows[i].Cells["FMType"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["FMType"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["FMType"].ErrorText = "Invalid FarmType";
                                        }
                                    }
                                }
                            }
                        }
                        else if (LoanType == "MID")
                        {
                            if (LoanTabName == "SELECT" || LoanTabName == "")
                            {
                                // MID rows get the shared setup, then read EMI Type and compute
                                // the EMI through calEmiAmount. They take the EMI Date from the
                                // sheet and fill the five dates and amounts like SHORT, but from
                                // separate LIC Date columns.
                                dgvWinGrid.Rows.Clear();
                                for (int i = 0; i < dtEXCELPRO.Rows.Count; i++)
                                {
                                    dgvWinGrid.Rows.Add();
                                    dgvWinGrid.Rows[i].Cells["RI"].Value = Convert.ToInt64(i + 1);

                                    dgvWinGrid.Rows[i].Cells["CurrencyID"].Value = FrmLogin.ComCurrency;
                                    dgvWinGrid.Rows[i].Cells["RowID"].Value = Convert.ToString(System.Guid.NewGuid());


                                    dgvWinGrid.Rows[i].Cells["D"].Value = (dtEXCELPRO.Rows[i]["Date"] == DBNull.Value || dtEXCELPRO.Rows[i]["Date"] == null ? DateTime.Now : Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date"]));

                                    dgvWinGrid.Rows[i].Cells["LD"].Value = (dtEXCELPRO.Rows[i]["Loan Date"] != DBNull.Value && dtEXCELPRO.Rows[i]["Loan Date"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Loan Date"]) : DateTime.Now.Date);
                                    if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["D"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["D"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) == Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value) || Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Please Enter Loan Date";
                                    }


                                    dgvWinGrid.Rows[i].Cells["B"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Branch"]);
                                    if (dgvWinGrid.Rows[i].Cells["B"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Value) != string.Empty)
                                    {
                                        string lstrBranchId = "";
                                        try
                                        {
                                            lstrBranchId = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Value) && p.MasterType == (int)MasterType.BranchName).NodeID.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            lstrBranchId = "";
                                        }

                                        if (!string.IsNullOrEmpty(lstrBranchId))
                                        {
                                            dgvWinGrid.Rows[i].Cells["B"].Tag = Convert.ToString(lstrBranchId);
                                            dgvWinGrid.Rows[i].Cells["BranchID"].Value = Convert.ToString(lstrBranchId);
                                            dgvWinGrid.Rows[i].Cells["B"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["B"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["BranchID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["B"].ErrorText = "Invalid Branch Name";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["B"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["BranchID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["B"].ErrorText = "Please Enter Branch";
                                    }

                                    dgvWinGrid.Rows[i].Cells["LT"].Tag = Convert.ToString(lueLoanType.EditValue);
                                    dgvWinGrid.Rows[i].Cells["LoantypeID"].Value = Convert.ToString(lueLoanType.EditValue);
                                    string strOrgLoanID = "";
                                    try
                                    {
                                        strOrgLoanID = FrmMainForm.lstMDEnt.Find(p => p.NodeID == Convert.ToInt32(lueLoanType.EditValue) && p.MasterType == (int)MasterType.LoanType).Name.ToString();
                                    }
                                    catch (Exception)
                                    {
                                        strOrgLoanID = "";
                                    }
                                    dgvWinGrid.Rows[i].Cells["LT"].Value = Convert.ToString(strOrgLoanID);

                                    string lstrMemNoID = "";
                                    dgvWinGrid.Rows[i].Cells["MNo"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]);
                                    if (dgvWinGrid.Rows[i].Cells["MNo"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            lstrMemNoID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]) && p.MasterType == (int)MasterType.MemberShipNo) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]) && p.MasterType == (int)MasterType.MemberShipNo).NodeID) : "";
                                        }
                                        catch (Exception)
                                        {
                                            lstrMemNoID = "";
                                        }

                                        if (!string.IsNullOrEmpty(lstrMemNoID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["MNo"].Tag = Convert.ToString(lstrMemNoID);
                                            dgvWinGrid.Rows[i].Cells["MemNoID"].Value = Convert.ToString(lstrMemNoID);
                                            dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["MNo"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["MemNoID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Invalid MemberShipNo";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["MNo"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["MemNoID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Please Enter MemberShipNo";
                                    }

                                    string lstrCustomerName = "";
                                    string lstrCustomerID = "";
                                    if (dgvWinGrid.Rows[i].Cells["MNo"].Tag != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag) != string.Empty)
                                    {
                                        try
                                        {
                                            lstrCustomerID = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag)).RowId;
                                        }
                                        catch (Exception)
                                        {
                                            lstrCustomerID = "";
                                        }

                                        try
                                        {
                                            lstrCustomerName = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag)).Name;
                                        }
                                        catch (Exception)
                                        {
                                            lstrCustomerName = "";
                                        }

                                        if (!string.IsNullOrEmpty(lstrCustomerID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["N"].Tag = Convert.ToString(lstrCustomerID);
                                            dgvWinGrid.Rows[i].Cells["MemNameID"].Value = Convert.ToString(lstrCustomerID);
                                            dgvWinGrid.Rows[i].Cells["N"].Value = lstrCustomerName;
                                            dgvWinGrid.Rows[i].Cells["N"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["N"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["N"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["MemNameID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Invalid Name";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["N"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["N"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["MemNameID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Please Enter Name";
                                    }

                                    // As for SHORT, a director that is not found is cleared
                                    // without an error.
                                    dgvWinGrid.Rows[i].Cells["Dir"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Director"]);
                                    string strDirectorID = "";
                                    if (dgvWinGrid.Rows[i].Cells["Dir"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Dir"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            strDirectorID = Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Director"]) && p.MasterType == (int)MasterType.Director) == null ? "" : FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Director"]) && p.MasterType == (int)MasterType.Director).NodeID.ToString());
                                        }
                                        catch
                                        {
                                            strDirectorID = "";
                                        }

                                        if (!string.IsNullOrEmpty(strDirectorID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["Dir"].Tag = Convert.ToString(strDirectorID);
                                            dgvWinGrid.Rows[i].Cells["DirectorID"].Value = Convert.ToString(strDirectorID);
                                            dgvWinGrid.Rows[i].Cells["Dir"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["Dir"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["DirectorID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["Dir"].ErrorText = "";
                                        }
                                    }
                                    dgvWinGrid.Rows[i].Cells["Dir"].Tag = (string.IsNullOrEmpty(strDirectorID) ? "" : Convert.ToString(strDirectorID));
                                    dgvWinGrid.Rows[i].Cells["DirectorID"].Value = (string.IsNullOrEmpty(strDirectorID) ? "" : Convert.ToString(strDirectorID));


                                    // Account number checks are the same as for the other loan
                                    // types.
                                    dgvWinGrid.Rows[i].Cells["ANO"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Account No"]);
                                    if (dgvWinGrid.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) != string.Empty)
                                    {
                                        dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "";
                                        if (!chkConsider.Checked)
                                        {
                                            int lintAccountNoChk = 0;
                                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureConfiguration.OldLoanSettings).Status)
                                            {
                                                lintAccountNoChk = VerifyMemberSeries(i, Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value), Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value), Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Tag), Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Tag));
                                            }

                                            if (lintAccountNoChk == 1)
                                            {
                                                dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Please Enter Valid AccountNo";
                                            }
                                            else
                                            {
                                                string strANoID = "";
                                                try
                                                {
                                                    strANoID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) && p.MasterType == (int)MasterType.MemberShipNo).NodeID.ToString();
                                                }
                                                catch (Exception)
                                                {
                                                    strANoID = "";
                                                }
                                                if (strANoID != null && strANoID != string.Empty)
                                                {
                                                    dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Already this AccountNo was exists";
                                                }
                                            }
                                        }

                                    }
                                    else
                                    {
                                        if (!chkConsider.Checked)
                                        {
                                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                        }
                                    }


                                    // Same EMI Type text mapping as the EMI branch; unrecognised
                                    // text becomes "0".
                                    dgvWinGrid.Rows[i].Cells["EMIT"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]);
                                    string strEMIT = Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Weekly" ? Convert.ToString((int)EMIType.Weekly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Monthly" ? Convert.ToString((int)EMIType.Monthly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Quaterly" ? Convert.ToString((int)EMIType.Quaterly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Half-Yearly" ? Convert.ToString((int)EMIType.HalfYearly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Yearly" ? Convert.ToString((int)EMIType.Yearly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "15-Days" ? Convert.ToString((int)EMIType.FifteenDays) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "OneTime" ? Convert.ToString((int)EMIType.OneTime) : "0";
                                    // The Tag holds the mapped value as text, as in the EMI
                                    // branch.
                                    dgvWinGrid.Rows[i].Cells["EMIT"].Tag = strEMIT;

                                    dgvWinGrid.Rows[i].Cells["LAmt"].Value = (dtEXCELPRO.Rows[i]["Loan Amount"] == DBNull.Value || dtEXCELPRO.Rows[i]["Loan Amount"] == null || dtEXCELPRO.Rows[i]["Loan Amount"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Loan Amount"]));
                                    // Tenure comes from the sheet here, with blank as 0. It
                                    // becomes the loan period passed to calEmiAmount.
                                    dgvWinGrid.Rows[i].Cells["T"].Value = (dtEXCELPRO.Rows[i]["Tenure"] == DBNull.Value || dtEXCELPRO.Rows[i]["Tenure"] == null || dtEXCELPRO.Rows[i]["Tenure"].ToString() == string.Empty ? 0 : Convert.ToInt32(dtEXCELPRO.Rows[i]["Tenure"]));

                                    // MID always reads and requires Interest Rate, with no sub
                                    // loan type exemption.
                                    dgvWinGrid.Rows[i].Cells["IR"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Interest Rate"]);

                                    string strIntRateID = "";
                                    if (dgvWinGrid.Rows[i].Cells["IR"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["IR"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            strIntRateID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Interest Rate"]) && p.MasterType == (int)MasterType.InterestRate).NodeID.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            strIntRateID = "";
                                        }

                                        if (!string.IsNullOrEmpty(strIntRateID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["IR"].Tag = Convert.ToString(strIntRateID);
                                            dgvWinGrid.Rows[i].Cells["IntRateID"].Value = Convert.ToString(strIntRateID);
                                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["IR"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["IntRateID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Invalid Interest Rate";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["IR"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["IntRateID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Please enter Interest Rate";
                                    }

                                    // The Tag is set to Standard while the displayed text reads
                                    // "Reduce".
                                    dgvWinGrid.Rows[i].Cells["IT"].Tag = Convert.ToString((int)IntType.Standard);
                                    dgvWinGrid.Rows[i].Cells["IT"].Value = "Reduce";

                                    decimal ldecLoanAmt = dtEXCELPRO.Rows[i]["Loan Amount"] == DBNull.Value || dtEXCELPRO.Rows[i]["Loan Amount"] == null || dtEXCELPRO.Rows[i]["Loan Amount"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Loan Amount"]);
                                    // The rate percentage is looked up from the resolved
                                    // interest-rate id. An unresolved rate passes "".
                                    decimal ldecIntRateMPI = objTC.RetrivePercentageDetails(Convert.ToString(dgvWinGrid.Rows[i].Cells["IR"].Tag));
                                    // The tenure from the sheet is passed to calEmiAmount as the
                                    // loan period, together with the rate percentage and a final
                                    // argument of 1.
                                    int lintLoanPeriodMPI = Convert.ToInt32(dgvWinGrid.Rows[i].Cells["T"].Value);
                                    decimal ldecEMIMPI = 0;
                                    decimal ldecEMIMPI1 = 0;

                                    // calEmiAmount receives the loan amount, the rate, the period
                                    // and 1. Its result is shown as E and, rounded, as REMI.
                                    ldecEMIMPI = calEmiAmount(Convert.ToDecimal(ldecLoanAmt), ldecIntRateMPI,
                                    Convert.ToDecimal(lintLoanPeriodMPI), 1);
                                    ldecEMIMPI1 = ldecEMIMPI;

                                    // E holds the EMI as "0.00" text, not as a decimal.
                                    dgvWinGrid.Rows[i].Cells["E"].Value = Convert.ToDecimal(ldecEMIMPI).ToString("0.00");
                                    // REMI is the EMI rounded to whole units with to-even
                                    // rounding, stored as "0.00" text.
                                    dgvWinGrid.Rows[i].Cells["REMI"].Value = Convert.ToDecimal(Math.Round(ldecEMIMPI1, 0)).ToString("0.00");
                                    // MID and LONG loans need an EMI Date; a blank one throws into
                                    // the outer catch.
                                    dgvWinGrid.Rows[i].Cells["ED"].Value = Convert.ToDateTime(dtEXCELPRO.Rows[i]["EMI Date"]);

                                    decimal ldecOB = 0;
                                    // Opening Principle is kept only to work out principal paid.
                                    // The OB cell is filled from the Amount1 to Amount5 sum
                                    // further down.
                                    ldecOB = dtEXCELPRO.Rows[i]["Opening Principle"] == DBNull.Value || dtEXCELPRO.Rows[i]["Opening Principle"] == null || dtEXCELPRO.Rows[i]["Opening Principle"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Opening Principle"]);
                                    // IP is decimal 0, and ROP and ROI are set to 0 below, for MID
                                    // rows whatever the sheet holds.
                                    dgvWinGrid.Rows[i].Cells["IP"].Value = 0m;
                                    // A given Last IntCalDate is used. A blank or missing one
                                    // gives today, not the loan date.
                                    dgvWinGrid.Rows[i].Cells["LID"].Value = (dtEXCELPRO.Rows[i]["Last IntCalDate"] != DBNull.Value && dtEXCELPRO.Rows[i]["Last IntCalDate"] != null && dtEXCELPRO.Rows[i]["Last IntCalDate"].ToString() != string.Empty ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Last IntCalDate"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["ROP"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["ROI"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["RM"].Value = (dtEXCELPRO.Rows[i]["Remarks"] == DBNull.Value || dtEXCELPRO.Rows[i]["Remarks"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Remarks"]));
                                    dgvWinGrid.Rows[i].Cells["OANO"].Value = (dtEXCELPRO.Rows[i]["Old AccountNo"] == DBNull.Value || dtEXCELPRO.Rows[i]["Old AccountNo"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Old AccountNo"]));
                                    dgvWinGrid.Rows[i].Cells["PPNLTY"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["OPInt"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["FMType"].Value = "";
                                    dgvWinGrid.Rows[i].Cells["SSN"].Value = "";
                                    // Date1 to Date5 follow the SHORT rules and default to today
                                    // when missing.
                                    dgvWinGrid.Rows[i].Cells["Date1"].Value = (dtEXCELPRO.Rows[i]["Date1"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date1"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date1"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["Date2"].Value = (dtEXCELPRO.Rows[i]["Date2"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date2"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date2"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["Date3"].Value = (dtEXCELPRO.Rows[i]["Date3"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date3"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date3"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["Date4"].Value = (dtEXCELPRO.Rows[i]["Date4"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date4"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date4"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["Date5"].Value = (dtEXCELPRO.Rows[i]["Date5"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date5"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date5"]) : DateTime.Now.Date);

                                    dgvWinGrid.Rows[i].Cells["Amount1"].Value = (dtEXCELPRO.Rows[i]["Amount1"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount1"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount1"]));
                                    dgvWinGrid.Rows[i].Cells["Amount2"].Value = (dtEXCELPRO.Rows[i]["Amount2"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount2"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount2"]));
                                    dgvWinGrid.Rows[i].Cells["Amount3"].Value = (dtEXCELPRO.Rows[i]["Amount3"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount3"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount3"]));
                                    dgvWinGrid.Rows[i].Cells["Amount4"].Value = (dtEXCELPRO.Rows[i]["Amount4"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount4"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount4"]));
                                    dgvWinGrid.Rows[i].Cells["Amount5"].Value = (dtEXCELPRO.Rows[i]["Amount5"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount5"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount5"]));

                                    dgvWinGrid.Rows[i].Cells["LICDate1"].Value = (dtEXCELPRO.Rows[i]["LIC Date1"] != DBNull.Value && dtEXCELPRO.Rows[i]["LIC Date1"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["LIC Date1"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["LICDate2"].Value = (dtEXCELPRO.Rows[i]["LIC Date2"] != DBNull.Value && dtEXCELPRO.Rows[i]["LIC Date2"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["LIC Date2"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["LICDate3"].Value = (dtEXCELPRO.Rows[i]["LIC Date3"] != DBNull.Value && dtEXCELPRO.Rows[i]["LIC Date3"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["LIC Date3"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["LICDate4"].Value = (dtEXCELPRO.Rows[i]["LIC Date4"] != DBNull.Value && dtEXCELPRO.Rows[i]["LIC Date4"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["LIC Date4"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["LICDate5"].Value = (dtEXCELPRO.Rows[i]["LIC Date5"] != DBNull.Value && dtEXCELPRO.Rows[i]["LIC Date5"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["LIC Date5"]) : DateTime.Now.Date);

                                    // The same non-decreasing chain as SHORT applies: Date1 not
                                    // before LD, then each date not before the one before it.
                                    if (dgvWinGrid.Rows[i].Cells["Date1"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date1"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date1"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date1"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date1"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date1"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    if (dgvWinGrid.Rows[i].Cells["Date2"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date2"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["Date1"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date1"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date2"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date1"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date2"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date2"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date2"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }

                                    if (dgvWinGrid.Rows[i].Cells["Date3"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date3"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["Date2"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date2"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date3"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date2"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date3"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date3"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date3"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    if (dgvWinGrid.Rows[i].Cells["Date4"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date4"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["Date3"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date3"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date4"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date3"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date4"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date4"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date4"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    if (dgvWinGrid.Rows[i].Cells["Date5"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date5"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["Date4"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date4"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date5"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date4"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date5"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date5"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date5"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    // As in SHORT, unreadable amounts count as 0 in the OB total.
                                    decimal ldecAmt1 = 0;
                                    decimal ldecAmt2 = 0;
                                    decimal ldecAmt3 = 0;
                                    decimal ldecAmt4 = 0;
                                    decimal ldecAmt5 = 0;
                                    decimal ldecOBD = 0;

                                    try
                                    {
                                        ldecAmt1 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount1"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt1 = 0;
                                    }
                                    try
                                    {
                                        ldecAmt2 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount2"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt2 = 0;
                                    }
                                    try
                                    {
                                        ldecAmt3 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount3"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt3 = 0;
                                    }
                                    try
                                    {
                                        ldecAmt4 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount4"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt4 = 0;
                                    }
                                    try
                                    {
                                        ldecAmt5 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount5"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt5 = 0;
                                    }
                                    ldecOBD = ldecAmt1 + ldecAmt2 + ldecAmt3 + ldecAmt4 + ldecAmt5;
                                    // OB is the Amount total, so OB and PP come from different
                                    // sheet columns.
                                    dgvWinGrid.Rows[i].Cells["OB"].Value = ldecOBD;

                                    // Principal paid uses the Opening Principle column, not the
                                    // Amount total shown in OB. For example, a loan of 80000 with
                                    // Opening Principle 60000 gives 20000.
                                    dgvWinGrid.Rows[i].Cells["PP"].Value = (ldecLoanAmt - ldecOB);
                                    // MID rows leave PIT blank and make no CalRecivedAmount call.
                                    dgvWinGrid.Rows[i].Cells["PIT"].Value = "";
                                }
                            }
                        }
                        else if (LoanType == "LONG")
                        {
                            if (LoanTabName == "SELECT" || LoanTabName == "")
                            {
                                // LONG rows follow the MID layout step for step. The differences
                                // are that PPNLTY is read from Paid Penal and PIT from
                                // PenalIntType.
                                dgvWinGrid.Rows.Clear();
                                for (int i = 0; i < dtEXCELPRO.Rows.Count; i++)
                                {
                                    dgvWinGrid.Rows.Add();
                                    dgvWinGrid.Rows[i].Cells["RI"].Value = Convert.ToInt64(i + 1);

                                    dgvWinGrid.Rows[i].Cells["CurrencyID"].Value = FrmLogin.ComCurrency;
                                    dgvWinGrid.Rows[i].Cells["RowID"].Value = Convert.ToString(System.Guid.NewGuid());


                                    dgvWinGrid.Rows[i].Cells["D"].Value = (dtEXCELPRO.Rows[i]["Date"] == DBNull.Value || dtEXCELPRO.Rows[i]["Date"] == null ? DateTime.Now : Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date"]));

                                    dgvWinGrid.Rows[i].Cells["LD"].Value = (dtEXCELPRO.Rows[i]["Loan Date"] != DBNull.Value && dtEXCELPRO.Rows[i]["Loan Date"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Loan Date"]) : DateTime.Now.Date);
                                    if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["D"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["D"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) == Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value) || Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value) > Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["LD"].ErrorText = "Please Enter Loan Date";
                                    }


                                    dgvWinGrid.Rows[i].Cells["B"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Branch"]);
                                    if (dgvWinGrid.Rows[i].Cells["B"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Value) != string.Empty)
                                    {
                                        string lstrBranchId = "";
                                        try
                                        {
                                            lstrBranchId = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Value) && p.MasterType == (int)MasterType.BranchName).NodeID.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            lstrBranchId = "";
                                        }

                                        if (!string.IsNullOrEmpty(lstrBranchId))
                                        {
                                            dgvWinGrid.Rows[i].Cells["B"].Tag = Convert.ToString(lstrBranchId);
                                            dgvWinGrid.Rows[i].Cells["BranchID"].Value = Convert.ToString(lstrBranchId);
                                            dgvWinGrid.Rows[i].Cells["B"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["B"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["BranchID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["B"].ErrorText = "Invalid Branch Name";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["B"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["BranchID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["B"].ErrorText = "Please Enter Branch";
                                    }

                                    dgvWinGrid.Rows[i].Cells["LT"].Tag = Convert.ToString(lueLoanType.EditValue);
                                    dgvWinGrid.Rows[i].Cells["LoantypeID"].Value = Convert.ToString(lueLoanType.EditValue);
                                    string strOrgLoanID = "";
                                    try
                                    {
                                        strOrgLoanID = FrmMainForm.lstMDEnt.Find(p => p.NodeID == Convert.ToInt32(lueLoanType.EditValue) && p.MasterType == (int)MasterType.LoanType).Name.ToString();
                                    }
                                    catch (Exception)
                                    {
                                        strOrgLoanID = "";
                                    }
                                    dgvWinGrid.Rows[i].Cells["LT"].Value = Convert.ToString(strOrgLoanID);

                                    string lstrMemNoId = "";
                                    dgvWinGrid.Rows[i].Cells["MNo"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]);
                                    if (dgvWinGrid.Rows[i].Cells["MNo"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            lstrMemNoId = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]) && p.MasterType == (int)MasterType.MemberShipNo) != null ? Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["MemberShipNo"]) && p.MasterType == (int)MasterType.MemberShipNo).NodeID) : "";
                                        }
                                        catch (Exception)
                                        {
                                            lstrMemNoId = "";
                                        }

                                        if (!string.IsNullOrEmpty(lstrMemNoId))
                                        {
                                            dgvWinGrid.Rows[i].Cells["MNo"].Tag = Convert.ToString(lstrMemNoId);
                                            dgvWinGrid.Rows[i].Cells["MemNoID"].Value = Convert.ToString(lstrMemNoId);
                                            dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["MNo"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["MemNoID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Invalid MemberShipNo";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["MNo"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["MemNoID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["MNo"].ErrorText = "Please Enter MemberShipNo";
                                    }


                                    string lstrCustomerName = "";
                                    string lstrCustomerID = "";
                                    if (dgvWinGrid.Rows[i].Cells["MNo"].Tag != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag) != string.Empty)
                                    {
                                        try
                                        {
                                            lstrCustomerID = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag)).RowId;
                                        }
                                        catch (Exception)
                                        {
                                            lstrCustomerID = "";
                                        }

                                        try
                                        {
                                            lstrCustomerName = LstEnty.Find(p => p.MemberShipNo == Convert.ToString(dgvWinGrid.Rows[i].Cells["MNo"].Tag)).Name;
                                        }
                                        catch (Exception)
                                        {
                                            lstrCustomerName = "";
                                        }

                                        if (!string.IsNullOrEmpty(lstrCustomerID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["N"].Tag = Convert.ToString(lstrCustomerID);
                                            dgvWinGrid.Rows[i].Cells["MemNameID"].Value = Convert.ToString(lstrCustomerID);
                                            dgvWinGrid.Rows[i].Cells["N"].Value = lstrCustomerName;
                                            dgvWinGrid.Rows[i].Cells["N"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["N"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["N"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["MemNameID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Invalid Name";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["N"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["N"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["MemNameID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["N"].ErrorText = "Please Enter Name";
                                    }

                                    // Director handling is the same as for MID.
                                    dgvWinGrid.Rows[i].Cells["Dir"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Director"]);
                                    string strDirectorID = "";
                                    if (dgvWinGrid.Rows[i].Cells["Dir"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Dir"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            strDirectorID = Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Director"]) && p.MasterType == (int)MasterType.Director) == null ? "" : FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Director"]) && p.MasterType == (int)MasterType.Director).NodeID.ToString());
                                        }
                                        catch
                                        {
                                            strDirectorID = "";
                                        }
                                        if (!string.IsNullOrEmpty(strDirectorID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["Dir"].Tag = Convert.ToString(strDirectorID);
                                            dgvWinGrid.Rows[i].Cells["DirectorID"].Value = Convert.ToString(strDirectorID);
                                            dgvWinGrid.Rows[i].Cells["Dir"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["Dir"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["DirectorID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["Dir"].ErrorText = "";
                                        }
                                    }
                                    dgvWinGrid.Rows[i].Cells["Dir"].Tag = (string.IsNullOrEmpty(strDirectorID) ? "" : Convert.ToString(strDirectorID));
                                    dgvWinGrid.Rows[i].Cells["DirectorID"].Value = (string.IsNullOrEmpty(strDirectorID) ? "" : Convert.ToString(strDirectorID));


                                    dgvWinGrid.Rows[i].Cells["ANO"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Account No"]);
                                    if (dgvWinGrid.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) != string.Empty)
                                    {
                                        dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "";
                                        if (!chkConsider.Checked)
                                        {
                                            int lintAccountNoChk = 0;
                                            if (!FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FeatureConfiguration.OldLoanSettings).Status)
                                            {
                                                lintAccountNoChk = VerifyMemberSeries(i, Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value), Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["D"].Value), Convert.ToString(dgvWinGrid.Rows[i].Cells["LT"].Tag), Convert.ToString(dgvWinGrid.Rows[i].Cells["B"].Tag));
                                            }

                                            if (lintAccountNoChk == 1)
                                            {
                                                dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Please Enter Valid AccountNo";
                                            }
                                            else
                                            {
                                                string strANoID = "";
                                                try
                                                {
                                                    strANoID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinGrid.Rows[i].Cells["ANO"].Value) && p.MasterType == (int)MasterType.MemberShipNo).NodeID.ToString();
                                                }
                                                catch (Exception)
                                                {
                                                    strANoID = "";
                                                }
                                                if (strANoID != null && strANoID != string.Empty)
                                                {
                                                    dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Already this AccountNo was exists";
                                                }
                                            }
                                        }

                                    }
                                    else
                                    {
                                        if (!chkConsider.Checked)
                                        {
                                            dgvWinGrid.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                        }
                                    }

                                    dgvWinGrid.Rows[i].Cells["EMIT"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]);
                                    string strEMIT = Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Weekly" ? Convert.ToString((int)EMIType.Weekly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Monthly" ? Convert.ToString((int)EMIType.Monthly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Quaterly" ? Convert.ToString((int)EMIType.Quaterly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Half-Yearly" ? Convert.ToString((int)EMIType.HalfYearly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "Yearly" ? Convert.ToString((int)EMIType.Yearly) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "15-Days" ? Convert.ToString((int)EMIType.FifteenDays) : Convert.ToString(dtEXCELPRO.Rows[i]["EMI Type"]) == "OneTime" ? Convert.ToString((int)EMIType.OneTime) : "0";
                                    dgvWinGrid.Rows[i].Cells["EMIT"].Tag = strEMIT;

                                    dgvWinGrid.Rows[i].Cells["LAmt"].Value = (dtEXCELPRO.Rows[i]["Loan Amount"] == DBNull.Value || dtEXCELPRO.Rows[i]["Loan Amount"] == null || dtEXCELPRO.Rows[i]["Loan Amount"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Loan Amount"]));
                                    dgvWinGrid.Rows[i].Cells["T"].Value = (dtEXCELPRO.Rows[i]["Tenure"] == DBNull.Value || dtEXCELPRO.Rows[i]["Tenure"] == null || dtEXCELPRO.Rows[i]["Tenure"].ToString() == string.Empty ? 0 : Convert.ToInt32(dtEXCELPRO.Rows[i]["Tenure"]));

                                    string strIntRateID = "";
                                    // Interest Rate is required, as for MID.
                                    dgvWinGrid.Rows[i].Cells["IR"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["Interest Rate"]);

                                    if (dgvWinGrid.Rows[i].Cells["IR"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["IR"].Value) != string.Empty)
                                    {
                                        try
                                        {
                                            strIntRateID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtEXCELPRO.Rows[i]["Interest Rate"]) && p.MasterType == (int)MasterType.InterestRate).NodeID.ToString();
                                        }
                                        catch (Exception)
                                        {
                                            strIntRateID = "";
                                        }

                                        if (!string.IsNullOrEmpty(strIntRateID))
                                        {
                                            dgvWinGrid.Rows[i].Cells["IR"].Tag = Convert.ToString(strIntRateID);
                                            dgvWinGrid.Rows[i].Cells["IntRateID"].Value = Convert.ToString(strIntRateID);
                                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "";
                                        }
                                        else
                                        {
                                            dgvWinGrid.Rows[i].Cells["IR"].Tag = "";
                                            dgvWinGrid.Rows[i].Cells["IntRateID"].Value = "";
                                            dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Invalid Interest Rate";
                                        }
                                    }
                                    else
                                    {
                                        dgvWinGrid.Rows[i].Cells["IR"].Tag = "";
                                        dgvWinGrid.Rows[i].Cells["IntRateID"].Value = "";
                                        dgvWinGrid.Rows[i].Cells["IR"].ErrorText = "Please enter Interest Rate";
                                    }

                                    // The IT cell gets the same Standard Tag and "Reduce" text as
                                    // MID.
                                    dgvWinGrid.Rows[i].Cells["IT"].Tag = Convert.ToString((int)IntType.Standard);
                                    dgvWinGrid.Rows[i].Cells["IT"].Value = "Reduce";

                                    decimal ldecLoanAmt = dtEXCELPRO.Rows[i]["Loan Amount"] == DBNull.Value || dtEXCELPRO.Rows[i]["Loan Amount"] == null || dtEXCELPRO.Rows[i]["Loan Amount"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Loan Amount"]);
                                    decimal ldecIntRateMPI = objTC.RetrivePercentageDetails(Convert.ToString(dgvWinGrid.Rows[i].Cells["IR"].Tag));
                                    int lintLoanPeriodMPI = Convert.ToInt32(dgvWinGrid.Rows[i].Cells["T"].Value);
                                    decimal ldecEMIMPI = 0;
                                    decimal ldecEMIMPI1 = 0;

                                    // The EMI comes from calEmiAmount, with the sheet tenure as
                                    // the period, as in MID.
                                    ldecEMIMPI = calEmiAmount(Convert.ToDecimal(ldecLoanAmt), ldecIntRateMPI,
                                    Convert.ToDecimal(lintLoanPeriodMPI), 1);
                                    ldecEMIMPI1 = ldecEMIMPI;

                                    dgvWinGrid.Rows[i].Cells["E"].Value = Convert.ToDecimal(ldecEMIMPI).ToString("0.00");
                                    dgvWinGrid.Rows[i].Cells["REMI"].Value = Convert.ToDecimal(Math.Round(ldecEMIMPI1, 0)).ToString("0.00");
                                    // A blank EMI Date throws into the outer catch, as in MID.
                                    dgvWinGrid.Rows[i].Cells["ED"].Value = Convert.ToDateTime(dtEXCELPRO.Rows[i]["EMI Date"]);

                                    decimal ldecOB = 0;
                                    ldecOB = dtEXCELPRO.Rows[i]["Opening Principle"] == DBNull.Value || dtEXCELPRO.Rows[i]["Opening Principle"] == null || dtEXCELPRO.Rows[i]["Opening Principle"].ToString() == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Opening Principle"]);
                                    dgvWinGrid.Rows[i].Cells["IP"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["LID"].Value = (dtEXCELPRO.Rows[i]["Last IntCalDate"] != DBNull.Value && dtEXCELPRO.Rows[i]["Last IntCalDate"] != null && dtEXCELPRO.Rows[i]["Last IntCalDate"].ToString() != string.Empty ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Last IntCalDate"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["ROP"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["ROI"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["RM"].Value = (dtEXCELPRO.Rows[i]["Remarks"] == DBNull.Value || dtEXCELPRO.Rows[i]["Remarks"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Remarks"]));
                                    dgvWinGrid.Rows[i].Cells["OANO"].Value = (dtEXCELPRO.Rows[i]["Old AccountNo"] == DBNull.Value || dtEXCELPRO.Rows[i]["Old AccountNo"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Old AccountNo"]));
                                    // LONG loans take paid penalty as text from the sheet, "0.00"
                                    // when missing.
                                    dgvWinGrid.Rows[i].Cells["PPNLTY"].Value = (dtEXCELPRO.Rows[i]["Paid Penal"] == DBNull.Value || dtEXCELPRO.Rows[i]["Paid Penal"] == null ? "0.00" : Convert.ToString(dtEXCELPRO.Rows[i]["Paid Penal"]));
                                    dgvWinGrid.Rows[i].Cells["OPInt"].Value = 0m;
                                    dgvWinGrid.Rows[i].Cells["FMType"].Value = "";
                                    dgvWinGrid.Rows[i].Cells["SSN"].Value = "";
                                    dgvWinGrid.Rows[i].Cells["Date1"].Value = (dtEXCELPRO.Rows[i]["Date1"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date1"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date1"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["Date2"].Value = (dtEXCELPRO.Rows[i]["Date2"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date2"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date2"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["Date3"].Value = (dtEXCELPRO.Rows[i]["Date3"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date3"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date3"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["Date4"].Value = (dtEXCELPRO.Rows[i]["Date4"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date4"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date4"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["Date5"].Value = (dtEXCELPRO.Rows[i]["Date5"] != DBNull.Value && dtEXCELPRO.Rows[i]["Date5"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Date5"]) : DateTime.Now.Date);

                                    dgvWinGrid.Rows[i].Cells["Amount1"].Value = (dtEXCELPRO.Rows[i]["Amount1"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount1"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount1"]));
                                    dgvWinGrid.Rows[i].Cells["Amount2"].Value = (dtEXCELPRO.Rows[i]["Amount2"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount2"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount2"]));
                                    dgvWinGrid.Rows[i].Cells["Amount3"].Value = (dtEXCELPRO.Rows[i]["Amount3"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount3"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount3"]));
                                    dgvWinGrid.Rows[i].Cells["Amount4"].Value = (dtEXCELPRO.Rows[i]["Amount4"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount4"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount4"]));
                                    dgvWinGrid.Rows[i].Cells["Amount5"].Value = (dtEXCELPRO.Rows[i]["Amount5"] == DBNull.Value || dtEXCELPRO.Rows[i]["Amount5"] == null ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount5"]));

                                    dgvWinGrid.Rows[i].Cells["LICDate1"].Value = (dtEXCELPRO.Rows[i]["LIC Date1"] != DBNull.Value && dtEXCELPRO.Rows[i]["LIC Date1"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["LIC Date1"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["LICDate2"].Value = (dtEXCELPRO.Rows[i]["LIC Date2"] != DBNull.Value && dtEXCELPRO.Rows[i]["LIC Date2"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["LIC Date2"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["LICDate3"].Value = (dtEXCELPRO.Rows[i]["LIC Date3"] != DBNull.Value && dtEXCELPRO.Rows[i]["LIC Date3"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["LIC Date3"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["LICDate4"].Value = (dtEXCELPRO.Rows[i]["LIC Date4"] != DBNull.Value && dtEXCELPRO.Rows[i]["LIC Date4"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["LIC Date4"]) : DateTime.Now.Date);
                                    dgvWinGrid.Rows[i].Cells["LICDate5"].Value = (dtEXCELPRO.Rows[i]["LIC Date5"] != DBNull.Value && dtEXCELPRO.Rows[i]["LIC Date5"] != null ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["LIC Date5"]) : DateTime.Now.Date);



                                    // The instalment dates are checked in the same chain as for
                                    // SHORT and MID.
                                    if (dgvWinGrid.Rows[i].Cells["Date1"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date1"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["LD"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["LD"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date1"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["LD"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date1"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date1"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date1"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    if (dgvWinGrid.Rows[i].Cells["Date2"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date2"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["Date1"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date1"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date2"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date1"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date2"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date2"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date2"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }

                                    if (dgvWinGrid.Rows[i].Cells["Date3"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date3"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["Date2"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date2"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date3"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date2"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date3"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date3"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date3"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    if (dgvWinGrid.Rows[i].Cells["Date4"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date4"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["Date3"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date3"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date4"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date3"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date4"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date4"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date4"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }
                                    if (dgvWinGrid.Rows[i].Cells["Date5"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date5"].Value) != string.Empty)
                                    {
                                        if (dgvWinGrid.Rows[i].Cells["Date4"].Value != null && Convert.ToString(dgvWinGrid.Rows[i].Cells["Date4"].Value) != string.Empty)
                                        {
                                            try
                                            {
                                                if (Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date5"].Value) < Convert.ToDateTime(dgvWinGrid.Rows[i].Cells["Date4"].Value))
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date5"].ErrorText = "Invalid Loan Date";
                                                }
                                                else
                                                {
                                                    dgvWinGrid.Rows[i].Cells["Date5"].ErrorText = "";
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                dgvWinGrid.Rows[i].Cells["Date5"].ErrorText = "Invalid Loan Date";
                                            }
                                        }
                                    }

                                    decimal ldecAmt1 = 0;
                                    decimal ldecAmt2 = 0;
                                    decimal ldecAmt3 = 0;
                                    decimal ldecAmt4 = 0;
                                    decimal ldecAmt5 = 0;
                                    decimal ldecOBD = 0;

                                    try
                                    {
                                        ldecAmt1 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount1"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt1 = 0;
                                    }
                                    try
                                    {
                                        ldecAmt2 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount2"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt2 = 0;
                                    }
                                    try
                                    {
                                        ldecAmt3 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount3"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt3 = 0;
                                    }
                                    try
                                    {
                                        ldecAmt4 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount4"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt4 = 0;
                                    }
                                    try
                                    {
                                        ldecAmt5 = Convert.ToDecimal(dtEXCELPRO.Rows[i]["Amount5"]);
                                    }
                                    catch (Exception)
                                    {
                                        ldecAmt5 = 0;
                                    }
                                    // OB is the sum of the five amounts, each 0 when unreadable.
                                    // For example, 5000 + 0 + 2500 + 0 + 0 gives 7500.
                                    ldecOBD = ldecAmt1 + ldecAmt2 + ldecAmt3 + ldecAmt4 + ldecAmt5;
                                    dgvWinGrid.Rows[i].Cells["OB"].Value = ldecOBD;

                                    // PP is the loan amount minus Opening Principle. For example,
                                    // 200000 and 150000 give 50000.
                                    dgvWinGrid.Rows[i].Cells["PP"].Value = (ldecLoanAmt - ldecOB);
                                    // Only LONG loans read a penal interest type from the sheet.
                                    dgvWinGrid.Rows[i].Cells["PIT"].Value = (dtEXCELPRO.Rows[i]["PenalIntType"] == DBNull.Value || dtEXCELPRO.Rows[i]["PenalIntType"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["PenalIntType"]));
                                }
                            }
                        }
                        // Closing the wait form here covers all five loan types, including a
                        // non-main tab that added no rows.
                        SplashScreenManager.CloseForm(false);
                    }
                    else if (SubLoanType == "Gold Loan" && LoanTabName == "Ornament Details")
                    {
                        // The gold grid is cleared first, so row i of the sheet is always row i of
                        // the grid.
                        if (dgvGoldDetails.Rows.Count > 0)
                        {
                            // Clearing is skipped when the grid is already empty. Either way,
                            // Rows[i] matches sheet row i afterwards.
                            dgvGoldDetails.Rows.Clear();
                        }
                        // One gold row is made per sheet row. This branch has no inner try, so the
                        // first conversion error ends the load through the outer catch.
                        for (int i = 0; i < dtEXCELPRO.Rows.Count; i++)
                        {
                            dgvGoldDetails.Rows.Add();
                            // A DBNull or null Ornament Name becomes "", which takes the "Please
                            // Enter Ornament Name" path.
                            dgvGoldDetails.Rows[i].Cells["ON"].Value = (dtEXCELPRO.Rows[i]["Ornament Name"] == DBNull.Value || dtEXCELPRO.Rows[i]["Ornament Name"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Ornament Name"]));
                            if (dgvGoldDetails.Rows[i].Cells["ON"].Value != null && Convert.ToString(dgvGoldDetails.Rows[i].Cells["ON"].Value) != string.Empty)
                            {
                                string strCell = "";
                                try
                                {
                                    // Ornament names must match the Ornament master type exactly.
                                    strCell = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvGoldDetails.Rows[i].Cells["ON"].Value) && p.MasterType == (int)MasterType.Ornament).NodeID.ToString();
                                }
                                catch (Exception)
                                {
                                    strCell = "";
                                }

                                // A found ornament keeps its master NodeID in the Tag. An unknown
                                // one gets an empty Tag and an error.
                                if (!string.IsNullOrEmpty(strCell))
                                {
                                    dgvGoldDetails.Rows[i].Cells["ON"].Tag = Convert.ToString(strCell);
                                    dgvGoldDetails.Rows[i].Cells["ON"].ErrorText = "";
                                }
                                else
                                {
                                    dgvGoldDetails.Rows[i].Cells["ON"].Tag = "";
                                    dgvGoldDetails.Rows[i].Cells["ON"].ErrorText = "Invalid Ornament Name";
                                }
                            }
                            else
                            {
                                dgvGoldDetails.Rows[i].Cells["ON"].Tag = "";
                                dgvGoldDetails.Rows[i].Cells["ON"].ErrorText = "Please Enter Ornament Name";
                            }

                            // Collateral sheets use "AccountNo" with no space, like the guarantor
                            // sheet.
                            dgvGoldDetails.Rows[i].Cells["ANO"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["AccountNo"]);
                            if (dgvGoldDetails.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvGoldDetails.Rows[i].Cells["ANO"].Value) != string.Empty)
                            {
                                string strCustomerID = "";
                                try
                                {
                                    // The collateral's account number is resolved against the
                                    // MemberShipNo master type, the same way as the other
                                    // collateral grids.
                                    strCustomerID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvGoldDetails.Rows[i].Cells["ANO"].Value) && p.MasterType == (int)MasterType.MemberShipNo).NodeID.ToString();
                                }
                                catch (Exception)
                                {
                                    strCustomerID = "";
                                }

                                // Only a resolved account fills the Tag, and the Tag is what the
                                // transaction lookup below receives.
                                if (!string.IsNullOrEmpty(strCustomerID))
                                {
                                    dgvGoldDetails.Rows[i].Cells["ANO"].Tag = Convert.ToString(strCustomerID);
                                    dgvGoldDetails.Rows[i].Cells["ANO"].ErrorText = "";
                                }
                                else
                                {
                                    dgvGoldDetails.Rows[i].Cells["ANO"].Tag = "";
                                    dgvGoldDetails.Rows[i].Cells["ANO"].ErrorText = "Invalid AccountNo";
                                }
                            }
                            else
                            {
                                dgvGoldDetails.Rows[i].Cells["ANO"].Tag = "";
                                dgvGoldDetails.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                            }

                            // The transaction id is looked up from the resolved NodeID; an
                            // unresolved account passes "".
                            dgvGoldDetails.Rows[i].Cells["TID"].Value = objTC.GetTransIdByAccountNo(Convert.ToString(dgvGoldDetails.Rows[i].Cells["ANO"].Tag));
                            // Weights, rate and values treat blank text as 0; non-numeric text
                            // throws into the outer catch.
                            dgvGoldDetails.Rows[i].Cells["GG"].Value = (dtEXCELPRO.Rows[i]["Grid Gross"] == DBNull.Value || dtEXCELPRO.Rows[i]["Grid Gross"] == null || Convert.ToString(dtEXCELPRO.Rows[i]["Grid Gross"]) == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Grid Gross"]));
                            // Grid Net follows the same blank-as-0 rule. Net and gross values are
                            // stored without being compared.
                            dgvGoldDetails.Rows[i].Cells["GN"].Value = (dtEXCELPRO.Rows[i]["Grid Net"] == DBNull.Value || dtEXCELPRO.Rows[i]["Grid Net"] == null || Convert.ToString(dtEXCELPRO.Rows[i]["Grid Net"]) == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Grid Net"]));
                            // Description is stored as text, with a missing value as "".
                            dgvGoldDetails.Rows[i].Cells["D"].Value = (dtEXCELPRO.Rows[i]["Description"] == DBNull.Value || dtEXCELPRO.Rows[i]["Description"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Description"]));
                            dgvGoldDetails.Rows[i].Cells["TGW"].Value = (dtEXCELPRO.Rows[i]["Gross Weight"] == DBNull.Value || dtEXCELPRO.Rows[i]["Gross Weight"] == null || Convert.ToString(dtEXCELPRO.Rows[i]["Gross Weight"]) == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Gross Weight"]));
                            dgvGoldDetails.Rows[i].Cells["TNW"].Value = (dtEXCELPRO.Rows[i]["Net weight"] == DBNull.Value || dtEXCELPRO.Rows[i]["Net weight"] == null || Convert.ToString(dtEXCELPRO.Rows[i]["Net weight"]) == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Net weight"]));
                            dgvGoldDetails.Rows[i].Cells["R"].Value = (dtEXCELPRO.Rows[i]["Rate"] == DBNull.Value || dtEXCELPRO.Rows[i]["Rate"] == null || Convert.ToString(dtEXCELPRO.Rows[i]["Rate"]) == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Rate"]));
                            // ApraisedValue and LoanSanction are taken from the sheet as given.
                            // Neither is derived here from the weights or the rate.
                            dgvGoldDetails.Rows[i].Cells["AV"].Value = (dtEXCELPRO.Rows[i]["ApraisedValue"] == DBNull.Value || dtEXCELPRO.Rows[i]["ApraisedValue"] == null || Convert.ToString(dtEXCELPRO.Rows[i]["ApraisedValue"]) == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["ApraisedValue"]));
                            dgvGoldDetails.Rows[i].Cells["LS"].Value = (dtEXCELPRO.Rows[i]["LoanSanction"] == DBNull.Value || dtEXCELPRO.Rows[i]["LoanSanction"] == null || Convert.ToString(dtEXCELPRO.Rows[i]["LoanSanction"]) == string.Empty ? 0 : Convert.ToDecimal(dtEXCELPRO.Rows[i]["LoanSanction"]));
                        }
                        // The wait form is closed after the last row. An exception before this
                        // point leaves the closing to the outer catch.
                        SplashScreenManager.CloseForm(false);
                    }
                    else if (SubLoanType == "Mortgage Loan" && LoanTabName == "Mortgaze Details")
                    {
                        // The mortgage grid is cleared first, so row i of the sheet is always row
                        // i of the grid.
                        if (dgvWinMortagaze.Rows.Count > 0)
                        {
                            // As in the gold branch, the grid is cleared only when it has rows, so
                            // sheet row i maps to grid row i.
                            dgvWinMortagaze.Rows.Clear();
                        }
                        // Each mortgage row carries the property name, account number, transaction
                        // id and description.
                        for (int i = 0; i < dtEXCELPRO.Rows.Count; i++)
                        {
                            dgvWinMortagaze.Rows.Add();
                            // A missing PropertyName becomes "" and gets "Please Enter Property
                            // Name".
                            dgvWinMortagaze.Rows[i].Cells["PN"].Value = (dtEXCELPRO.Rows[i]["PropertyName"] == DBNull.Value || dtEXCELPRO.Rows[i]["PropertyName"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["PropertyName"]));
                            if (dgvWinMortagaze.Rows[i].Cells["PN"].Value != null && Convert.ToString(dgvWinMortagaze.Rows[i].Cells["PN"].Value) != string.Empty)
                            {
                                string strCell = "";
                                try
                                {
                                    // The sheet's PropertyName is matched against the PropertyType
                                    // master type.
                                    strCell = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinMortagaze.Rows[i].Cells["PN"].Value) && p.MasterType == (int)MasterType.PropertyType).NodeID.ToString();
                                }
                                catch (Exception)
                                {
                                    strCell = "";
                                }

                                if (!string.IsNullOrEmpty(strCell))
                                {
                                    dgvWinMortagaze.Rows[i].Cells["PN"].Tag = Convert.ToString(strCell);
                                    dgvWinMortagaze.Rows[i].Cells["PN"].ErrorText = "";
                                }
                                else
                                {
                                    dgvWinMortagaze.Rows[i].Cells["PN"].Tag = "";
                                    dgvWinMortagaze.Rows[i].Cells["PN"].ErrorText = "Invalid Property Name";
                                }
                            }
                            else
                            {
                                dgvWinMortagaze.Rows[i].Cells["PN"].Tag = "";
                                dgvWinMortagaze.Rows[i].Cells["PN"].ErrorText = "Please Enter Property Name";
                            }

                            // The account number is resolved against MemberShipNo entries, and its
                            // id feeds the transaction lookup.
                            dgvWinMortagaze.Rows[i].Cells["ANO"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["AccountNo"]);
                            if (dgvWinMortagaze.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinMortagaze.Rows[i].Cells["ANO"].Value) != string.Empty)
                            {
                                string strCustomerID = "";
                                try
                                {
                                    strCustomerID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinMortagaze.Rows[i].Cells["ANO"].Value) && p.MasterType == (int)MasterType.MemberShipNo).NodeID.ToString();
                                }
                                catch (Exception)
                                {
                                    strCustomerID = "";
                                }

                                if (!string.IsNullOrEmpty(strCustomerID))
                                {
                                    dgvWinMortagaze.Rows[i].Cells["ANO"].Tag = Convert.ToString(strCustomerID);
                                    dgvWinMortagaze.Rows[i].Cells["ANO"].ErrorText = "";
                                }
                                else
                                {
                                    dgvWinMortagaze.Rows[i].Cells["ANO"].Tag = "";
                                    dgvWinMortagaze.Rows[i].Cells["ANO"].ErrorText = "Invalid AccountNo";
                                }
                            }
                            else
                            {
                                dgvWinMortagaze.Rows[i].Cells["ANO"].Tag = "";
                                dgvWinMortagaze.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                            }
                            // An unresolved account passes "" to GetTransIdByAccountNo, and its
                            // result is stored as it is.
                            dgvWinMortagaze.Rows[i].Cells["TID"].Value = objTC.GetTransIdByAccountNo(Convert.ToString(dgvWinMortagaze.Rows[i].Cells["ANO"].Tag));
                            // Description is stored as text with no check.
                            dgvWinMortagaze.Rows[i].Cells["D"].Value = (dtEXCELPRO.Rows[i]["Description"] == DBNull.Value || dtEXCELPRO.Rows[i]["Description"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Description"]));
                        }
                        SplashScreenManager.CloseForm(false);
                    }
                    else if (SubLoanType == "Vehicle Loan" && LoanTabName == "Vehicle Details")
                    {
                        // Clearing first keeps Rows[i] aligned with sheet row i.
                        if (dgvWinVehicleDetails.Rows.Count > 0)
                        {
                            // The vehicle grid is cleared only when it has rows, keeping Rows[i]
                            // aligned with sheet row i.
                            dgvWinVehicleDetails.Rows.Clear();
                        }
                        for (int i = 0; i < dtEXCELPRO.Rows.Count; i++)
                        {
                            dgvWinVehicleDetails.Rows.Add();
                            // Vehicle Name is matched against the VehicleName master type. A blank
                            // one gets "Please Enter Vehicle Name".
                            dgvWinVehicleDetails.Rows[i].Cells["VN"].Value = (dtEXCELPRO.Rows[i]["Vehicle Name"] == DBNull.Value || dtEXCELPRO.Rows[i]["Vehicle Name"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Vehicle Name"]));
                            if (dgvWinVehicleDetails.Rows[i].Cells["VN"].Value != null && Convert.ToString(dgvWinVehicleDetails.Rows[i].Cells["VN"].Value) != string.Empty)
                            {
                                string strVehicleID = "";
                                try
                                {
                                    strVehicleID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinVehicleDetails.Rows[i].Cells["VN"].Value) && p.MasterType == (int)MasterType.VehicleName).NodeID.ToString();
                                }
                                catch (Exception)
                                {
                                    strVehicleID = "";
                                }

                                if (!string.IsNullOrEmpty(strVehicleID))
                                {
                                    dgvWinVehicleDetails.Rows[i].Cells["VN"].Tag = Convert.ToString(strVehicleID);
                                    dgvWinVehicleDetails.Rows[i].Cells["VN"].ErrorText = "";
                                }
                                else
                                {
                                    dgvWinVehicleDetails.Rows[i].Cells["VN"].Tag = "";
                                    dgvWinVehicleDetails.Rows[i].Cells["VN"].ErrorText = "Invalid Vehicle Name";
                                }
                            }
                            else
                            {
                                dgvWinVehicleDetails.Rows[i].Cells["VN"].Tag = "";
                                dgvWinVehicleDetails.Rows[i].Cells["VN"].ErrorText = "Please Enter Vehicle Name";
                            }

                            // Both the vehicle name and the colour must exist in their master
                            // lists; a blank one is flagged as missing.
                            dgvWinVehicleDetails.Rows[i].Cells["C"].Value = (dtEXCELPRO.Rows[i]["Colour"] == DBNull.Value || dtEXCELPRO.Rows[i]["Colour"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Colour"]));
                            if (dgvWinVehicleDetails.Rows[i].Cells["C"].Value != null && Convert.ToString(dgvWinVehicleDetails.Rows[i].Cells["C"].Value) != string.Empty)
                            {
                                string strColorID = "";
                                try
                                {
                                    strColorID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinVehicleDetails.Rows[i].Cells["C"].Value) && p.MasterType == (int)MasterType.Color).NodeID.ToString();
                                }
                                catch (Exception)
                                {
                                    strColorID = "";
                                }

                                if (!string.IsNullOrEmpty(strColorID))
                                {
                                    dgvWinVehicleDetails.Rows[i].Cells["C"].Tag = Convert.ToString(strColorID);
                                    dgvWinVehicleDetails.Rows[i].Cells["C"].ErrorText = "";
                                }
                                else
                                {
                                    dgvWinVehicleDetails.Rows[i].Cells["C"].Tag = "";
                                    dgvWinVehicleDetails.Rows[i].Cells["C"].ErrorText = "Invalid Colour Name";
                                }
                            }
                            else
                            {
                                dgvWinVehicleDetails.Rows[i].Cells["C"].Tag = "";
                                dgvWinVehicleDetails.Rows[i].Cells["C"].ErrorText = "Please Enter Colour Name";
                            }

                            // The account number is resolved as for the other collateral grids.
                            dgvWinVehicleDetails.Rows[i].Cells["ANO"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["AccountNo"]);
                            if (dgvWinVehicleDetails.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvWinVehicleDetails.Rows[i].Cells["ANO"].Value) != string.Empty)
                            {
                                string strCustomerID = "";
                                try
                                {
                                    strCustomerID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvWinVehicleDetails.Rows[i].Cells["ANO"].Value) && p.MasterType == (int)MasterType.MemberShipNo).NodeID.ToString();
                                }
                                catch (Exception)
                                {
                                    strCustomerID = "";
                                }

                                if (!string.IsNullOrEmpty(strCustomerID))
                                {
                                    dgvWinVehicleDetails.Rows[i].Cells["ANO"].Tag = Convert.ToString(strCustomerID);
                                    dgvWinVehicleDetails.Rows[i].Cells["ANO"].ErrorText = "";
                                }
                                else
                                {
                                    dgvWinVehicleDetails.Rows[i].Cells["ANO"].Tag = "";
                                    dgvWinVehicleDetails.Rows[i].Cells["ANO"].ErrorText = "Invalid AccountNo";
                                }
                            }
                            else
                            {
                                dgvWinVehicleDetails.Rows[i].Cells["ANO"].Tag = "";
                                dgvWinVehicleDetails.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                            }

                            // The transaction id is looked up from the resolved account id, and ""
                            // is passed when the account was not resolved.
                            dgvWinVehicleDetails.Rows[i].Cells["TID"].Value = objTC.GetTransIdByAccountNo(Convert.ToString(dgvWinVehicleDetails.Rows[i].Cells["ANO"].Tag));
                            // Chassis number, engine number, model, other and vehicle number are
                            // copied as text without any checks.
                            dgvWinVehicleDetails.Rows[i].Cells["CNO"].Value = (dtEXCELPRO.Rows[i]["ChassisNo"] == DBNull.Value || dtEXCELPRO.Rows[i]["ChassisNo"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["ChassisNo"]));
                            dgvWinVehicleDetails.Rows[i].Cells["ENO"].Value = (dtEXCELPRO.Rows[i]["EngineNo"] == DBNull.Value || dtEXCELPRO.Rows[i]["EngineNo"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["EngineNo"]));
                            dgvWinVehicleDetails.Rows[i].Cells["M"].Value = (dtEXCELPRO.Rows[i]["Model"] == DBNull.Value || dtEXCELPRO.Rows[i]["Model"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Model"]));
                            dgvWinVehicleDetails.Rows[i].Cells["O"].Value = (dtEXCELPRO.Rows[i]["Other"] == DBNull.Value || dtEXCELPRO.Rows[i]["Other"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Other"]));
                            dgvWinVehicleDetails.Rows[i].Cells["VNO"].Value = (dtEXCELPRO.Rows[i]["VehicleNo"] == DBNull.Value || dtEXCELPRO.Rows[i]["VehicleNo"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["VehicleNo"]));
                        }
                        // The wait form is closed after the last vehicle row.
                        SplashScreenManager.CloseForm(false);
                    }
                    else if (SubLoanType == "Vehicle Loan" || SubLoanType == "Gold Loan")
                    {
                        // For Vehicle and Gold loans any tab other than those handled above is
                        // accepted only if it is Insurance Details; otherwise the user is told to
                        // select a loan type.
                        if (LoanTabName == "Insurance Details")
                        {
                            // The insurance grid is cleared only when it has rows.
                            if (dgvInsuranceDetails.Rows.Count > 0)
                            {
                                dgvInsuranceDetails.Rows.Clear();
                            }
                            for (int i = 0; i < dtEXCELPRO.Rows.Count; i++)
                            {
                                dgvInsuranceDetails.Rows.Add();
                                // A missing Company Name becomes "", which takes the "Please Enter
                                // Company Name" path.
                                dgvInsuranceDetails.Rows[i].Cells["CN"].Value = (dtEXCELPRO.Rows[i]["Company Name"] == DBNull.Value || dtEXCELPRO.Rows[i]["Company Name"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Company Name"]));
                                if (dgvInsuranceDetails.Rows[i].Cells["CN"].Value != null && Convert.ToString(dgvInsuranceDetails.Rows[i].Cells["CN"].Value) != string.Empty)
                                {
                                    string strCell = "";
                                    try
                                    {
                                        // Insurance company names are checked against the
                                        // CompanyName master type.
                                        strCell = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvInsuranceDetails.Rows[i].Cells["CN"].Value) && p.MasterType == (int)MasterType.CompanyName).NodeID.ToString();
                                    }
                                    catch (Exception)
                                    {
                                        strCell = "";
                                    }

                                    if (!string.IsNullOrEmpty(strCell))
                                    {
                                        dgvInsuranceDetails.Rows[i].Cells["CN"].Tag = Convert.ToString(strCell);
                                        dgvInsuranceDetails.Rows[i].Cells["CN"].ErrorText = "";
                                    }
                                    else
                                    {
                                        dgvInsuranceDetails.Rows[i].Cells["CN"].Tag = "";
                                        dgvInsuranceDetails.Rows[i].Cells["CN"].ErrorText = "Invalid Company Name";
                                    }
                                }
                                else
                                {
                                    dgvInsuranceDetails.Rows[i].Cells["CN"].Tag = "";
                                    dgvInsuranceDetails.Rows[i].Cells["CN"].ErrorText = "Please Enter Company Name";
                                }

                                // AccountNo resolution matches the other collateral grids.
                                dgvInsuranceDetails.Rows[i].Cells["ANO"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["AccountNo"]);
                                if (dgvInsuranceDetails.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvInsuranceDetails.Rows[i].Cells["ANO"].Value) != string.Empty)
                                {
                                    string strCustomerID = "";
                                    try
                                    {
                                        strCustomerID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvInsuranceDetails.Rows[i].Cells["ANO"].Value) && p.MasterType == (int)MasterType.MemberShipNo).NodeID.ToString();
                                    }
                                    catch (Exception)
                                    {
                                        strCustomerID = "";
                                    }

                                    if (!string.IsNullOrEmpty(strCustomerID))
                                    {
                                        dgvInsuranceDetails.Rows[i].Cells["ANO"].Tag = Convert.ToString(strCustomerID);
                                        dgvInsuranceDetails.Rows[i].Cells["ANO"].ErrorText = "";
                                    }
                                    else
                                    {
                                        dgvInsuranceDetails.Rows[i].Cells["ANO"].Tag = "";
                                        dgvInsuranceDetails.Rows[i].Cells["ANO"].ErrorText = "Invalid AccountNo";
                                    }
                                }
                                else
                                {
                                    dgvInsuranceDetails.Rows[i].Cells["ANO"].Tag = "";
                                    dgvInsuranceDetails.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                                }

                                // The transaction id comes from the resolved account id.
                                dgvInsuranceDetails.Rows[i].Cells["TID"].Value = objTC.GetTransIdByAccountNo(Convert.ToString(dgvInsuranceDetails.Rows[i].Cells["ANO"].Tag));
                                // Insurance Number is copied as text with no check.
                                dgvInsuranceDetails.Rows[i].Cells["INO"].Value = (dtEXCELPRO.Rows[i]["Insurance Number"] == DBNull.Value || dtEXCELPRO.Rows[i]["Insurance Number"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["Insurance Number"]));
                                // A blank or missing start or end date defaults to today. The code
                                // does not check that the end date comes after the start date.
                                dgvInsuranceDetails.Rows[i].Cells["SD"].Value = (dtEXCELPRO.Rows[i]["Start Date"] != DBNull.Value && dtEXCELPRO.Rows[i]["Start Date"] != null && Convert.ToString(dtEXCELPRO.Rows[i]["Start Date"]) != "" ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["Start Date"]) : DateTime.Now.Date);
                                dgvInsuranceDetails.Rows[i].Cells["ED"].Value = (dtEXCELPRO.Rows[i]["End Date"] != DBNull.Value && dtEXCELPRO.Rows[i]["End Date"] != null && Convert.ToString(dtEXCELPRO.Rows[i]["End Date"]) != "" ? Convert.ToDateTime(dtEXCELPRO.Rows[i]["End Date"]) : DateTime.Now.Date);
                            }
                            SplashScreenManager.CloseForm(false);
                        }
                        else
                        {
                            // Vehicle or Gold loans with any other tab, such as a Gold loan on
                            // "Vehicle Details", close the wait form and ask for a loan type
                            // without touching any grid.
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.Show("Please Select Loan Type", this.Text);
                        }
                    }
                    else if (SubLoanType == "Deposit Loan" && LoanTabName == "Deposit Details")
                    {
                        // The deposit list is fetched once for the whole sheet and searched for
                        // every row.
                        dtRDDetails = objTC.GetDepositLoanDetails();
                        // The deposit grid is cleared only when it has rows.
                        if (dgvDepositDetails.Rows.Count > 0)
                        {
                            dgvDepositDetails.Rows.Clear();
                        }
                        for (int i = 0; i < dtEXCELPRO.Rows.Count; i++)
                        {
                            dgvDepositDetails.Rows.Add();
                            // A missing DepositNo becomes "", so the DBNull and null tests below
                            // always pass and only the empty-text test can fail.
                            dgvDepositDetails.Rows[i].Cells["DNO"].Value = (dtEXCELPRO.Rows[i]["DepositNo"] == DBNull.Value || dtEXCELPRO.Rows[i]["DepositNo"] == null ? "" : Convert.ToString(dtEXCELPRO.Rows[i]["DepositNo"]));

                            try
                            {
                                // isDPEntered records whether any deposit record matched this row,
                                // and it starts false for every row.
                                bool isDPEntered = false;
                                if (dgvDepositDetails.Rows[i].Cells["DNO"].Value != DBNull.Value && dgvDepositDetails.Rows[i].Cells["DNO"].Value != null)
                                {
                                    if (dgvDepositDetails.Rows[i].Cells["DNO"].Value.ToString() != string.Empty)
                                    {
                                        // Every deposit record is compared. For example, "rd01"
                                        // matches "RD01".
                                        for (int j = 0; j < dtRDDetails.Rows.Count; j++)
                                        {
                                            // Deposit numbers match case-insensitively. The loop
                                            // has no break, so if several entries match, the last
                                            // one fills the row.
                                            if (Convert.ToString(dgvDepositDetails.Rows[i].Cells["DNO"].Value).ToUpper() == Convert.ToString(dtRDDetails.Rows[j]["DepostNoName"]).ToUpper())
                                            {
                                                isDPEntered = true;
                                                // A matched row takes its rate, amounts, dates and
                                                // deposit type from the database record, not from
                                                // the sheet.
                                                dgvDepositDetails.Rows[i].Cells["DNO"].Tag = Convert.ToString(dtRDDetails.Rows[j]["DepositNoId"]);
                                                // ROI shows the rate name text taken from the
                                                // record.
                                                dgvDepositDetails.Rows[i].Cells["ROI"].Value = Convert.ToString(dtRDDetails.Rows[j]["InterestRateName"]);
                                                // Amounts are stored as "0.00" text. A DBNull amount
                                                // in the record throws into the catch below.
                                                dgvDepositDetails.Rows[i].Cells["DAmt"].Value = Convert.ToDecimal(dtRDDetails.Rows[j]["Deposit Amount"]).ToString("0.00");
                                                dgvDepositDetails.Rows[i].Cells["SD"].Value = Convert.ToDateTime(dtRDDetails.Rows[j]["OpenDate"]);
                                                dgvDepositDetails.Rows[i].Cells["MD"].Value = Convert.ToDateTime(dtRDDetails.Rows[j]["MaturityDate"]);
                                                dgvDepositDetails.Rows[i].Cells["MAmt"].Value = Convert.ToDecimal(dtRDDetails.Rows[j]["MaturityAmount"]).ToString("0.00");
                                                dgvDepositDetails.Rows[i].Cells["DT"].Tag = Convert.ToString(dtRDDetails.Rows[j]["DepositTypeId"]);
                                                dgvDepositDetails.Rows[i].Cells["DT"].Value = Convert.ToString(dtRDDetails.Rows[j]["DepositName"]);
                                            }
                                        }
                                        // An unknown deposit number shows the same "Please Enter
                                        // DepositNo" text as a blank one.
                                        if (!isDPEntered)
                                        {
                                            dgvDepositDetails.Rows[i].Cells["DNO"].Tag = "";
                                            dgvDepositDetails.Rows[i].Cells["DNO"].ErrorText = "Please Enter DepositNo";
                                        }
                                    }
                                    else
                                    {
                                        dgvDepositDetails.Rows[i].Cells["DNO"].Tag = "";
                                        dgvDepositDetails.Rows[i].Cells["DNO"].ErrorText = "Please Enter DepositNo";
                                    }
                                }
                                else
                                {
                                    dgvDepositDetails.Rows[i].Cells["DNO"].Tag = "";
                                    dgvDepositDetails.Rows[i].Cells["DNO"].ErrorText = "Please Enter DepositNo";
                                }
                            }
                            catch
                            {
                                // If a matched record fails to convert, the catch marks the
                                // deposit number with the missing-number message. Cells filled
                                // before the failure keep their values.
                                dgvDepositDetails.Rows[i].Cells["DNO"].Tag = "";
                                dgvDepositDetails.Rows[i].Cells["DNO"].ErrorText = "Please Enter DepositNo";
                            }

                            // The account number is resolved against MemberShipNo entries, as in
                            // the other collateral grids.
                            dgvDepositDetails.Rows[i].Cells["ANO"].Value = Convert.ToString(dtEXCELPRO.Rows[i]["AccountNo"]);
                            if (dgvDepositDetails.Rows[i].Cells["ANO"].Value != null && Convert.ToString(dgvDepositDetails.Rows[i].Cells["ANO"].Value) != string.Empty)
                            {
                                string strCustomerID = "";
                                try
                                {
                                    strCustomerID = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dgvDepositDetails.Rows[i].Cells["ANO"].Value) && p.MasterType == (int)MasterType.MemberShipNo).NodeID.ToString();
                                }
                                catch (Exception)
                                {
                                    strCustomerID = "";
                                }

                                if (!string.IsNullOrEmpty(strCustomerID))
                                {
                                    dgvDepositDetails.Rows[i].Cells["ANO"].Tag = Convert.ToString(strCustomerID);
                                    dgvDepositDetails.Rows[i].Cells["ANO"].ErrorText = "";
                                }
                                else
                                {
                                    dgvDepositDetails.Rows[i].Cells["ANO"].Tag = "";
                                    dgvDepositDetails.Rows[i].Cells["ANO"].ErrorText = "Invalid AccountNo";
                                }
                            }
                            else
                            {
                                dgvDepositDetails.Rows[i].Cells["ANO"].Tag = "";
                                dgvDepositDetails.Rows[i].Cells["ANO"].ErrorText = "Please Enter AccountNo";
                            }

                            // The transaction id comes from the resolved account id.
                            dgvDepositDetails.Rows[i].Cells["TID"].Value = objTC.GetTransIdByAccountNo(Convert.ToString(dgvDepositDetails.Rows[i].Cells["ANO"].Tag));
                            // Adjusted amounts are stored as "0.00" text, with blank cells as
                            // "0.00".
                            dgvDepositDetails.Rows[i].Cells["AAAMT"].Value = (dtEXCELPRO.Rows[i]["Already Adjusted Amount"] == DBNull.Value || dtEXCELPRO.Rows[i]["Already Adjusted Amount"] == null || Convert.ToString(dtEXCELPRO.Rows[i]["Already Adjusted Amount"]) == string.Empty ? "0.00" : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Already Adjusted Amount"]).ToString("0.00"));
                            // Both adjusted amounts are formatted with "0.00" in the current
                            // culture. For example, 1500.5 is stored as 1500.50.
                            dgvDepositDetails.Rows[i].Cells["AAMT"].Value = (dtEXCELPRO.Rows[i]["Adjusted Amount"] == DBNull.Value || dtEXCELPRO.Rows[i]["Adjusted Amount"] == null || Convert.ToString(dtEXCELPRO.Rows[i]["Adjusted Amount"]) == string.Empty ? "0.00" : Convert.ToDecimal(dtEXCELPRO.Rows[i]["Adjusted Amount"]).ToString("0.00"));
                        }
                        // The wait form is closed after the last deposit row.
                        SplashScreenManager.CloseForm(false);
                    }
                    else
                    {
                        // This message covers any combination of loan type, sub loan type and tab
                        // that has no import branch.
                        SplashScreenManager.CloseForm(false);
                        // The message uses the form's caption as its title.
                        XtraMessageBox.Show("Please Select Loan Type", this.Text);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception not caught inside a branch stops the import at that row. Rows
                    // already added stay in the grid, and the wait form is closed before the
                    // message is shown.
                    SplashScreenManager.CloseForm(false);
                    // Only the exception message is shown, and the grids are left as they stood
                    // when the error happened.
                    XtraMessageBox.Show(ex.Message.ToString());
                }
            }
        }
    }
}
