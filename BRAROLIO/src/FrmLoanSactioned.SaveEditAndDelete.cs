/*
 * Runs the loan-borrowing voucher screen through its actions: resetting the form, checking
 * required fields, saving or updating a voucher, entering edit mode, viewing a voucher by number,
 * and deleting one voucher or a range. Saving copies control values into header, ledger master,
 * general info, loan borrowing and loan opening entities. It serializes each one under a named key
 * of a single JObject and passes that to objTC.InsertLoanBowworing. Shared fields IsUpdate, check,
 * IsClearData, VSeries, VNumber and TransId carry state between handlers: Clear resets IsUpdate,
 * while EditMode and a successful view set it, and SaveInfo's new-or-update path depends on it.
 * Deletes go through DeleteInfo, which wraps every voucher's deletes, history rows and comments in
 * one TransactionScope.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Entities;
using System.Data.SqlClient;
using System.Transactions;
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Data.SqlClient;
using Entities;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;

namespace BRAROLIO
{
    public partial class FrmLoanSactioned : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Resets the form for a new voucher. It refreshes the number label, reapplies the date and
        /// feature rules, and sets every loan field back to its default and enabled state. It then
        /// recomputes the voucher series for the selected branch, reloads the read-only column
        /// setup, and finally focuses the first usable control.
        /// </summary>
        private void Clear()
        {
            // This runs before VSeries is recomputed further down, so the label uses whatever
            // series the form held from the previous load or save.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            IsUpdate = false;
            objFC.FinancialYearDateValidation(deDate);

            // Only roles allowed to set dates get an editable voucher date.
            if (objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId))
            {
                deDate.Enabled = true;
            }
            else
            {
                deDate.Enabled = false;
            }

            #region COCD

            // List.Find returns null when no entry has this feature id, and reading Status would
            // then throw, so lstFCDEnt must hold an entry for COCD.
            if (FrmMainForm.lstFCDEnt.Find(fcd => fcd.Id == (long)FeatureFormId.COCD).Status) //Feature Configuration
            {
                // An AccessibleDescription of "1" keeps the branch lookup as it is; any other
                // value unlocks it and makes it editable.
                if (lueBranch.Properties.AccessibleDescription != "1")
                {
                    lueBranch.ReadOnly = false;
                    lueBranch.Properties.GetDisplayValueByKeyValue("SELECT");
                    lueBranch.Enabled = true;
                }
            }

            #endregion

            #region Branch Master

            // When branch master is on, the branch lookup is reloaded and its id columns are
            // hidden on every clear, so branch list changes show up without reopening the form.
            if (FrmMainForm.lstFCDEnt.Find(fcd => fcd.Id == (long)FeatureFormId.BranchMaster).Status) //Feature Configuration
            {
                objTC.LoadAccountBranchMaster(lueBranch, false, "");
                objTC.HideIdColumns(lueBranch);
            }

            #endregion Branch Master
            deDate.DateTime = DateTime.Today;
            txtRemarks.Text = "";
            txtRemarks.Enabled = true;
            deLoanDate.Enabled = true;
            deLoanDate.EditValue = DateTime.Today;
            deDate.EditValue = DateTime.Today;
            deLoanDate.EditValue = DateTime.Today;
            deEMIDAte.EditValue = DateTime.Today;
            txtTenure.Text = "";
            txtRemarks.Text = " ";
            // Each lookup is reset to the key whose display text is SELECT, the placeholder row;
            // GIValidation rejects a lookup whose value is null, empty or "-1".
            lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText("SELECT");
            lueEMIType.EditValue = lueEMIType.Properties.GetKeyValueByDisplayText("SELECT");
            lueIntType.EditValue = lueIntType.Properties.GetKeyValueByDisplayText("SELECT");
            lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText("SELECT");
            lueExecutive.EditValue = lueExecutive.Properties.GetKeyValueByDisplayText("SELECT");
            lueMemberName.EditValue = lueMemberName.Properties.GetKeyValueByDisplayText("SELECT");
            txtLoanAmount.Text = "0.00";
            txtAccountNo.Text = "";
            txtAccountNo.Tag = "";
            txtOpeningBalance.Text = "0.00";
            txtPendingInstallments.Text = "0";
            txtPrinciplePending.Text = "0.00";
            txtIntPendings.Text = "0.00";
            deLICD.DateTime = DateTime.Today;
            lueGIAccountNo.EditValue = lueGIAccountNo.Properties.GetKeyValueByDisplayText("SELECT");
            lueGIAccountNo.Enabled = true;
            txtEMI.Text = "0.00";
            txtRoundOffEMI.Text = "0.00";
            txtRoundOffPrinciple.Enabled = true;
            txtRoundOffIntrest.Enabled = true;
            txtRoundOffPrinciple.Text = "0.00";
            txtRoundOffIntrest.Text = "0.00";
            deEMIDAte.DateTime = DateTime.Today;
            lueCustomerNo.Enabled = true;
            lueCreditor.Enabled = true;
            lueCreditor.EditValue = lueCreditor.Properties.GetKeyValueByDisplayText("SELECT");
            // The customer lookup is set straight to "-1" rather than through its SELECT display
            // text.
            lueCustomerNo.EditValue = "-1";
            lueIntRate.EditValue = lueIntRate.Properties.GetKeyValueByDisplayText("SELECT");

            IsUpdate = false;
            check = false;

            // Date editing is recomputed from the role here, with the same rule as the check near
            // the top, after the other controls have been re-enabled.
            deDate.Enabled = objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId);
            deLoanDate.Enabled = true;
            lueBranch.Enabled = true;
            txtRemarks.Enabled = true;
            lueLoanType.Enabled = true;
            lueMemberName.Enabled = true;
            txtAccountNo.Enabled = true;
            txtOpeningBalance.Enabled = true;
            lueEMIType.Enabled = true;
            txtLoanAmount.Enabled = true;
            txtTenure.Enabled = true;
            lueIntType.Enabled = true;
            lueIntRate.Enabled = true;
            lueExecutive.Enabled = true;
            txtPendingInstallments.Enabled = true;
            txtPrinciplePending.Enabled = true;
            txtIntPendings.Enabled = true;
            deLICD.Enabled = true;
            txtEMI.Enabled = true;
            txtRoundOffEMI.Enabled = true;
            deEMIDAte.Enabled = true;

            #region Clear General Information

            IsUpdate = false;
            check = false;

            #endregion
            txtVNumber.Enabled = true;
            txtVNumber.Text = "";
            txtVNumber.ReadOnly = false;
            // Mode "C" is passed for the toolbar buttons and number box; EditMode passes "E" for
            // the same set of controls.
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSms, btnEdit, "C");

            tbtnSave.Caption = "&Save";
            // A branch value of "-1" keeps the current VSeries. For any other branch the series is
            // looked up by financial year, branch, role, user and TransType, and "LB" is used when
            // the lookup is null or empty. lueBranch.EditValue must be non-null here or ToString
            // throws.
            if (lueBranch.EditValue.ToString() == "-1")
            {
                txtVSeries.Text = VSeries;
            }
            else
            {
                #region VSeriesDetails
                string VSeriesDetails = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (VSeriesDetails != null && VSeriesDetails != string.Empty)
                {
                    VSeries = VSeriesDetails;
                }
                else
                {
                    VSeries = "LB";
                }
                #endregion
            }
            txtVSeries.Text = VSeries;

            // With multiple voucher series allowed, the series lookup is reloaded and shown, and
            // it is given the series text just computed.
            if (AllowMVSeries == 1)
            {
                objTC.LoadVSeries(LUEVSeries.EditValue.ToString(), TransType);
                txtVNumber.Visible = true;
                LUEVSeries.Visible = true;
                txtVNumber.Enabled = true;
                txtVNumber.ReadOnly = false;
                LUEVSeries.Text = txtVSeries.Text;
            }
            // lstl and lstC are matched lists of labels and controls, paired by index; reloading
            // their read-only configuration here keeps them in step with GIValidation and the
            // focus loop below.
            lstReadOnly = objFC.GetColumnsReadOnly(TransType);
            objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
            // Focuses the first control in lstC that is both enabled and visible; the return only
            // ends the loop, since this is the last step of Clear.
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Walks lstl and lstC together by index, and a label containing '*' marks its control as
        /// required. TextEdit and MemoEdit controls need non-empty Text; a LookUpEdit needs an
        /// EditValue that is not null, empty or "-1". The first failure shows "Please Enter" plus
        /// the label, focuses the control and returns false. For example, an empty text box
        /// labelled "Tenure *" gives "Please Enter Tenure *".
        /// </summary>
        private bool GIValidation()
        {
            string name = this.Text;
            for (int icount = 0; icount < lstl.Count; icount++)
            {
                if (lstl[icount].Text.Contains('*'))
                {
                    // Controls are matched by the exact lowercased runtime type name, so a control
                    // of any other type, including a subclass with a different name, is not
                    // checked at all.
                    if (lstC[icount].GetType().Name.ToLower() == "textedit")
                    {
                        if (lstC[icount].Text == null || lstC[icount].Text == string.Empty)
                        {
                            XtraMessageBox.Show("Please Enter " + lstl[icount].Text, name);
                            lstC[icount].Focus();
                            return false;
                        }
                    }
                    if (lstC[icount].GetType().Name.ToLower() == "memoedit")
                    {
                        if (lstC[icount].Text == null || lstC[icount].Text == string.Empty)
                        {
                            XtraMessageBox.Show("Please Enter " + lstl[icount].Text, name);
                            lstC[icount].Focus();
                            return false;
                        }
                    }
                    if (lstC[icount].GetType().Name.ToLower() == "lookupedit")
                    {
                        if (((DevExpress.XtraEditors.LookUpEdit)lstC[icount]).EditValue == null || ((DevExpress.XtraEditors.LookUpEdit)lstC[icount]).EditValue.ToString() == string.Empty || ((DevExpress.XtraEditors.LookUpEdit)lstC[icount]).EditValue.ToString() == "-1")
                        {
                            XtraMessageBox.Show("Please Enter " + lstl[icount].Text, name);
                            lstC[icount].Focus();
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        //GeneralSave
        private bool SaveInfo()
        {
            // Saves or updates the voucher. It stops with false on failed validation, a No answer,
            // a cancelled update comment or a "Faild" reply, and returns true after the success
            // message. Validation runs before the confirmation prompt, so the user is never asked
            // to save an incomplete form.
            if (GIValidation())
            {
                // The entities are recreated on every attempt, so nothing built by an earlier save
                // that was aborted can leak into this one.
                LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
                LstSaveLoanBorrowingGeneralDetails = new C13001_LoanBorrowingGeneralDetailsEntity();
                LstSaveLoanOpeningDetails = new C13001_LoanOpeningDetailsEntity();
                LstSaveMasterDetails = new MasterDetailEntity();



                if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {


                    #region GI
                    // Stays 0 unless a number is picked in FrmVNumber. The header uses it for new
                    // vouchers, and an update ignores it.
                    int ChosenVNumber = 0;
                    if (IsUpdate == false)
                    {
                        // Only new vouchers get a fresh GUID TransId; an update keeps the TransId
                        // the form already holds.
                        TransId = Guid.NewGuid().ToString();
                        // The series is fetched again at save time with the same "LB" fallback as
                        // Clear. GetVnumber then sets VNumber to one above the stored maximum, so
                        // a maximum of 41 gives 42.
                        string getSeries = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                        if (!string.IsNullOrEmpty(getSeries))
                        {
                            VSeries = getSeries;
                            txtVSeries.Text = getSeries;
                            LUEVSeries.Text = getSeries;
                            GetVnumber();
                        }
                        else
                        {
                            VSeries = "LB";
                            txtVSeries.Text = VSeries;
                            LUEVSeries.Text = VSeries;
                            GetVnumber();
                        }






                        // When the vNumberSave alert is on, Yes opens FrmVNumber with the proposed
                        // series and number, and its NewVNumber becomes both VNumber and
                        // ChosenVNumber. No recomputes VNumber from the maximum again. The alert
                        // list must contain this AlertId, or Find returns null and Status throws.
                        if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == ((int)AlertFormFields.vNumberSave).ToString()).Status)
                        {
                            if (MessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                FrmVNumber FrmVNumber = new FrmVNumber(VSeries, VNumber);
                                FrmVNumber.ShowDialog();
                                VNumber = FrmVNumber.NewVNumber;
                                ChosenVNumber = VNumber;
                            }
                            else
                            {
                                GetVnumber();
                            }
                        }
                    }
                    #endregion
                    // Setting IsClearData here means that once the user has confirmed, the
                    // caller's clear step runs whenever SaveInfo returns true.
                    IsClearData = true;
                    string Comment = String.Empty;
                    // An update requires a comment: cancelling FrmUpdateComment returns false
                    // before any entity is built or sent.
                    if (IsUpdate == true)
                    {
                        FrmUpdateComment UpdateComment = new FrmUpdateComment();
                        UpdateComment.ShowDialog();
                        if (UpdateComment.Status)
                        {
                            Comment = UpdateComment.Comment;
                        }
                        else
                        {
                            return false;
                        }
                    }

                    #region Save Ledger Master

                    // A new voucher gets one above the current maximum loan node id, so 1050 gives
                    // 1051. An update takes the node id from txtAccountNo.Tag, which must then
                    // hold a numeric string, since Clear sets it to "".
                    if (IsUpdate == false)
                    {
                        NodeId = objMC.getMasterNodeId((int)AccountsRefNo.Loan) + 1;
                    }
                    else
                    {
                        NodeId = Convert.ToInt32(txtAccountNo.Tag);
                    }

                    // Builds the ledger master row for the loan account. Its description is the
                    // account number text, and it sits under the loan account parent in the
                    // balance sheet master type.
                    LstSaveMasterDetails = //object of MasterDetailEntity
                        ObjImp.CreateMaster(
                                NodeId, //NodeId
                                txtAccountNo.Text,//Account Description
                                (int)AccountsRefNo.LoanAccount,//MasterParentRefNo       
                                (int)AccountsMasterTypeRefNo.BalanceSheetAccounts,//MasterTypeRefNo
                                false, //IsBill
                                (int)AccountsRefNo.Loan,//MasterParentId
                                true
                            );

                    #endregion Save Ledger Master

                    

                    #region Save Book Day Transactions
                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    // Action carries the integer value of Transaction.Update or Transaction.Save
                    // as a string, chosen by IsUpdate.
                    objGeneralHeaderEntity.Action = (IsUpdate ? ((int)Transaction.Update).ToString() : ((int)Transaction.Save).ToString());
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = VSeries;
                    // New vouchers send number 0 in the header unless a number was chosen in
                    // FrmVNumber, which is then sent, and updates send the number being edited;
                    // txtVNumber must then be numeric, or Convert.ToInt32 throws.
                    objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : ChosenVNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? Comment : "";

                    #region General Information
                    // A null or empty branch or member is sent as "-1", and a null executive as
                    // "-1". Currency comes from the login, and the exchange rate is fixed at 1.
                    LstSaveGeneralInfoDetails = ObjImp.InsertGeneralInfoDetail(
                             TransId,
                             deDate.DateTime.Date,
                             lueBranch.EditValue == null || Convert.ToString(lueBranch.EditValue) == string.Empty ? "-1" : lueBranch.EditValue.ToString(),//BranchId
                             FrmLogin.ComCurrency,//CurrencyId
                             1,//ExRate
                             lueMemberName.EditValue == null || Convert.ToString(lueMemberName.EditValue) == string.Empty ? "-1" : lueMemberName.EditValue.ToString(),//MemberId
                             lueExecutive.EditValue == null ? "-1" : lueExecutive.EditValue.ToString(),//EmpId
                             string.Empty,//CBYDetails
                             txtRemarks.Text,//Remarks
                            IsUpdate
                         );
                    #endregion General Information

                    #region GI_LoanBorrowingDetails
                    // Unlike the general info call, these lookups go straight through
                    // EditValue.ToString(), so every one must be non-null. The round-off principal
                    // and interest boxes are parsed with Convert.ToDecimal and throw
                    // FormatException on non-numeric text before anything is sent.
                    LstSaveLoanBorrowingGeneralDetails = objTC.InsertLoanBorrowingGeneralDetail(
                        TransId,
                        deLoanDate.DateTime.Date,//LoanDate
                        lueLoanType.EditValue.ToString(),//LoanMasterID
                        lueCustomerNo.EditValue.ToString(),//CustomerId
                        lueCreditor.EditValue.ToString(),//CreditorID
                        NodeId.ToString(),//LoanAccId
                        lueMemberName.EditValue.ToString(),//MemberId
                        lueEMIType.EditValue.ToString(),//EMIType
                        txtLoanAmount.Text,//Loan_Amount
                        txtTenure.Text,//Tenure
                        lueIntType.EditValue.ToString(),//IntType
                        lueIntRate.EditValue.ToString(),//IntRate
                        txtEMI.Text,//EMI
                        txtRoundOffEMI.Text,//RoundOffEMI
                        deEMIDAte.DateTime.Date,//EMIDate
                        Convert.ToDecimal(txtRoundOffPrinciple.Text),
                        Convert.ToDecimal(txtRoundOffIntrest.Text)
                        );
                    #endregion GI_LoanBorrowingDetails

                    #region GI_LoanOpeningDetails
                    // The opening fields go as text, while backdated interest and ROI are fixed
                    // strings. The deLICD date fills both of its date columns.
                    LstSaveLoanOpeningDetails = ObjImp.InsertLoanOpeningDetail(
                        TransId,
                        txtOpeningBalance.Text,//Opening_Balance
                        txtPendingInstallments.Text,//P_Emi_Ins
                        txtPrinciplePending.Text,//P_Principle
                        txtIntPendings.Text,//P_Int
                        "0.00",//Backducated_Int_P
                        "0.000",//ROI
                        deLICD.DateTime.Date,//LI_CR
                        deLICD.DateTime.Date,//LI_CR_DATE
                        IsUpdate
                        );
                    #endregion GI_LoanOpeningDetails
                    //JSON
                    Newtonsoft.Json.Linq.JObject jsonOut = new Newtonsoft.Json.Linq.JObject();
                    // Each entity is serialized to a JSON string and stored as a string value
                    // under its key, so the receiver sees nested JSON text, not nested objects,
                    // for Header, MasterDetails, GeneralInfoDetails, LoanBorrowingGeneralDetails
                    // and LoanOpeningDetails.
                    jsonOut.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    jsonOut.Add("MasterDetails", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveMasterDetails));
                    jsonOut.Add("GeneralInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
                    jsonOut.Add("LoanBorrowingGeneralDetails", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveLoanBorrowingGeneralDetails));
                    jsonOut.Add("LoanOpeningDetails", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveLoanOpeningDetails));


                    // Only the exact reply "Faild" counts as failure; any other returned string is
                    // treated as a successful save.
                    if (objTC.InsertLoanBowworing(jsonOut) == "Faild")
                    {
                        XtraMessageBox.Show("Data not Saved", this.Text);
                        return false;
                    }
                    #endregion Save Book Day Transactions

                    if (FrmMainForm.lstFCDEnt.Find(fcd => fcd.Id == (long)FeatureFormId.DebugSpringUnder).Status) //Feature Configuration
                    {
                        // The message shows the series box text plus the number in the box for an
                        // update, or the computed VNumber for a new voucher.
                        XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), this.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), this.Text);
                    }
                    return true;
                }

            }
            return false;
        }


        /// <summary>
        /// Sets VNumber to one above the maximum that GetMaxNumberDetails returns for the current
        /// TransType and VSeries, so VSeries must already be final when this is called.
        /// </summary>
        private void GetVnumber()
        {
            int vnum = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = vnum + 1;
        }

        private void tbtnPrintItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clicked print item's Tag picks what is printed, so each print menu item needs a
            // non-null Tag. The series and number come straight from the text boxes.
            objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, txtVNumber.Text);
        }

        /// <summary>
        /// Checks run in order: edit rights, then the date lock for the voucher date, then
        /// CheckView on the entered number. EditMode runs only when all three pass.
        /// </summary>
        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            { return; }
            if (CheckView())
            {
                EditMode();
                check = false;
            }
        }

        /// <summary>
        /// Puts a viewed voucher into edit mode. IsUpdate becomes true, so the next SaveInfo reuses
        /// TransId and the account node id and sends an update. The loan editors are enabled, and
        /// the read-only and required column setups are reloaded. Focus then moves to the first
        /// enabled visible control.
        /// </summary>
        private void EditMode()
        {

            IsUpdate = true;
            check = false;
            IsDelete = false;

            deDate.Enabled = true;
            txtRemarks.Enabled = true;
            lueBranch.Enabled = true;


            deLoanDate.Enabled = true;
            lueBranch.Enabled = true;
            txtRemarks.Enabled = true;
            lueLoanType.Enabled = true;
            lueCustomerNo.Enabled = true;
            lueCreditor.Enabled = true;
            lueMemberName.Enabled = true;
            txtAccountNo.Enabled = true;
            txtOpeningBalance.Enabled = true;
            lueEMIType.Enabled = true;
            txtLoanAmount.Enabled = true;
            txtTenure.Enabled = true;
            lueIntType.Enabled = true;
            lueIntRate.Enabled = true;
            lueExecutive.Enabled = true;
            txtPendingInstallments.Enabled = true;
            txtPrinciplePending.Enabled = true;
            txtIntPendings.Enabled = true;
            deLICD.Enabled = true;
            txtEMI.Enabled = true;
            txtRoundOffEMI.Enabled = true;
            deEMIDAte.Enabled = true;

            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brmSms, btnEdit, "E");

            #region ReadOnly
            lstReadOnly = objFC.GetColumnsReadOnly(TransType);
            objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
            #endregion
            #region Required
            lstRequired = objFC.GetColumnsIsRequired(TransType);
            objFC.LoadTransactionRequiredFieldsGIColumns(lstl, lstC, TransType, "GI", lstRequired);

            #endregion
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    return;
                }
            }
        }
        //CheckView
        private bool CheckView()
        {

            // Both the number and series boxes must be filled; otherwise the save button is
            // re-enabled, a warning shows the voucher number label, and the result is false.
            if (string.IsNullOrEmpty(txtVNumber.Text)
                || string.IsNullOrEmpty(txtVSeries.Text)
                || (txtVNumber.Text.ToString().Trim().ToString() == string.Empty))
            {
                tbtnSave.Enabled = true;
                XtraMessageBox.Show("Please Enter '" + lblVN.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // txtVNumber must parse as an int here; non-numeric text makes Convert.ToInt32 throw
            // before any lookup.
            bool VerifyDataExist = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());

            if (!VerifyDataExist)
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
            }

            // The branch check only runs for an existing record, and its result is returned. A
            // missing record or a branch not assigned to the user clears the number box and
            // refocuses it.
            if (VerifyDataExist)
            {
                bool VerifyBranchExist = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
                if (!VerifyBranchExist)
                {
                    XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                    txtVNumber.Text = "";
                    txtVNumber.Focus();
                }
                return VerifyBranchExist;
            }

            return VerifyDataExist;
        }
        //Save
        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            #region Save

            // The form is cleared only after a save that returns true; a failed or cancelled save
            // leaves every entered value in place.
            if (SaveInfo())
            {
                #region ClearData
                if (IsClearData)
                {
                    Clear();
                }
                #endregion ClearData
            }
            #endregion Save
        }
        //Clear
        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }

        //Delete
        private void tbtnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Delete checks delete rights and then the date lock for the current voucher date,
            // before either the range path or the single path.
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType)) { return; }
            #region Partial Delete

            // An empty number box opens FrmDeleteVouchers to pick a range; a filled box deletes
            // just that voucher. If the range dialog is cancelled, nothing further happens.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || (txtVNumber.Text.ToString().Trim().ToString() == string.Empty))
            {
                FrmDeleteVouchers FrmDeleteVouchers = new FrmDeleteVouchers(TransType, VSeries);
                FrmDeleteVouchers.ShowDialog();

                if (FrmDeleteVouchers.Status)
                {
                    List<DeleteVouchers> DeleteVouchers = new List<DeleteVouchers>();

                    string deleteVNumbers = string.Empty;
                    string cancelVNumbers = string.Empty;
                    string recordsNotFoundVNumbers = string.Empty;
                    string dateLockedNumbers = string.Empty;

                    // The range is inclusive, so 10 to 12 processes 10, 11 and 12. Each number
                    // lands in exactly one list: not found, pending-adjusted, date locked, or
                    // queued for delete. If the end number is below the start, the queue stays
                    // empty and DeleteInfo reports failure.
                    for (int i = FrmDeleteVouchers.VNumber; i <= FrmDeleteVouchers.ToVNumber; i++)
                    {
                        string TransId = objTC.GetTransId(i, FrmDeleteVouchers.VSeries);

                        if (!string.IsNullOrEmpty(TransId))
                        {
                            // A false result lists the number as already pending-adjusted and
                            // skips it; an existing voucher must pass this and the date-lock check
                            // to be queued.
                            if (!CheckAgstPendings(TransId))
                            {
                                cancelVNumbers = cancelVNumbers + i.ToString() + " ";
                                continue;
                            }
                            else if (!objTC.CheckDateLock(TransId))
                            {
                                dateLockedNumbers = dateLockedNumbers + i.ToString() + " ";
                                continue;
                            }
                            else
                            {
                                DeleteVouchers.Add(new DeleteVouchers { TransId = TransId, VSeries = FrmDeleteVouchers.VSeries, VNumber = i });
                                deleteVNumbers = deleteVNumbers + i.ToString() + " ";
                            }

                        }
                        else
                        {
                            recordsNotFoundVNumbers = recordsNotFoundVNumbers + i.ToString() + " ";
                        }
                    }

                    // The summary joins every non-empty list with its own wording and a line
                    // break, so one message can report deleted, not found, pending and locked
                    // numbers together.
                    if (DeleteInfo(DeleteVouchers))
                    {
                        string lblText = string.Empty;
                        if (deleteVNumbers != string.Empty)
                        {
                            lblText = lblText + deleteVNumbers + " is  deleted" + " \n ";
                        }
                        if (recordsNotFoundVNumbers != string.Empty)
                        {
                            lblText = lblText + recordsNotFoundVNumbers + " is  Records Not Found" + "\n";
                        }
                        if (cancelVNumbers != string.Empty)
                        {
                            lblText = lblText + cancelVNumbers + " is  Already Pending Adjusted" + "\n";
                        }
                        if (dateLockedNumbers != string.Empty)
                        {
                            lblText = lblText + dateLockedNumbers + " is  Date Locked can not Delete" + "\n";
                        }
                        XtraMessageBox.Show(lblText, this.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show("  Data " + FrmDeleteVouchers.VSeries + " " + FrmDeleteVouchers.VNumber.ToString() + " is not deleted", this.Text);
                    }
                    // The range path returns here without calling Clear, so the form keeps its
                    // state after a batch delete.
                    return;
                }
            }
            #endregion
            else
            {
                // The single path first runs CheckView, which needs an existing record in an
                // assigned branch, before the voucher's TransId is looked up and queued.
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    List<DeleteVouchers> DeleteVouchers = new List<DeleteVouchers>();
                    // Looks up the TransId of the voucher number shown in the number box.
                    TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text);
                    DeleteVouchers.Add(new DeleteVouchers { TransId = TransId, VSeries = txtVSeries.Text, VNumber = Convert.ToInt32(txtVNumber.Text) });
                    if (DeleteInfo(DeleteVouchers))
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                    }
                    // IsClearData is only set true inside DeleteInfo after the Yes answer, so a No
                    // answer leaves it at whatever value an earlier save or delete gave it.
                    if (IsClearData)
                    {
                        Clear();
                    }
                }
            }

        }
        private bool CheckAgstPendings(string TransId)
        {
            return true;
        }
        /// <summary>
        /// Asks for confirmation, then a comment, then deletes every queued voucher inside one
        /// TransactionScope. For each voucher it removes the transaction, general info and
        /// denomination details, writes a history row and stores the comment. It returns true only
        /// when the scope is completed.
        /// </summary>
        private bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IsClearData = true;

                string Comment = String.Empty;

                #region Comment
                // The delete comment is asked for before the scope is opened. Cancelling the
                // dialog returns false while nothing has been written yet.
                FrmUpdateComment UpdateComment = new FrmUpdateComment();
                UpdateComment.ShowDialog();
                if (UpdateComment.Status)
                {
                    Comment = UpdateComment.Comment;
                }
                else
                {
                    return false;
                }
                #endregion Comment

                using (TransactionScope Transaction = new TransactionScope())
                {
                    // Starting from Count > 0 means an empty list never commits and always returns
                    // false.
                    bool DeleteReturn = LstTransId.Count > 0;
                    for (int icount = 0; icount < LstTransId.Count; icount++)
                    {

                        objTC.DeleteTransIdDetails(LstTransId[icount].TransId);
                        // Any failed general-info delete clears DeleteReturn, so the whole batch
                        // commits only if it succeeds for every voucher in the list.
                        DeleteReturn = objTC.DeleteGeneralInfoDetails(LstTransId[icount].TransId) && DeleteReturn;
                        objTC.DeleteTransDenominationDetails(LstTransId[icount].TransId);

                        #region History

                        // Each deleted voucher gets a history row tagged "Delete", with the user,
                        // the current time and its own series and number.
                        objTC.InsertHistoryDetails(FrmLogin.CompanyId,
                                                   TransType,
                                                   FrmLogin.LogInUserId,
                                                   LstTransId[icount].TransId,
                                                   DateTime.Now,
                                                   "Delete",
                                                   2,
                                                   LstTransId[icount].VSeries,
                                                   LstTransId[icount].VNumber
                                                   );
                        #endregion
                        #region Update Comment

                        objTC.Insertupdatecomment(LstTransId[icount].TransId,
                                                           Comment,
                                                           DateTime.Now,
                                                           TransType);

                        #endregion Update Comment

                    }
                    // Complete commits everything done in the scope. Leaving the scope without
                    // Complete rolls back all work enlisted in it, so one failed general info
                    // delete undoes the whole batch.
                    if (DeleteReturn)
                    {
                        Transaction.Complete();
                        return true;
                    }
                    else
                    {
                        Transaction.Dispose();
                        return false;
                    }

                } // End of Transaction Scope
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// When the number box loses focus with text in it, the voucher is checked and loaded. On
        /// success the form goes into view mode: save is disabled, edit is enabled, IsUpdate is
        /// set, and focus moves to the edit button. An empty box does nothing.
        /// </summary>
        private void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                // A number that fails CheckView has already been cleared and refocused there, so
                // this handler just returns.
                check = CheckView();
                if (check)
                {
                    CheckTab = false;
                    if (GetViewData() == true)
                    {
                        tbtnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        ViewMode();
                        IsUpdate = true;
                        btnEdit.Links[0].Focus();
                    }
                }
                else
                {
                    return;
                }
            }
        }


    }

}
