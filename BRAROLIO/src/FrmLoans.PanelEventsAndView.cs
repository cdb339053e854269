/*
 * Handles the loan form's field events: it loads penal interest types by loan type, blocks
 * keyboard clearing of the loan date, validates dates, penal rate and sanction limits on leave,
 * splits insurance amounts across members, and fills the form from a stored loan application. Most
 * handlers return at once while the shared check flag is true, so values written into controls
 * during loading skip validation; GetLoanApplicationData clears check once the fields are filled.
 * Edit flags such as IsOBEdit, EnddateEdit and PenalInRateEdit are set by EditValueChanged and
 * consumed by the matching Leave handler, so each of those validations runs once per edit. The
 * approval button opens a picker dialog and passes the chosen number to GetLoanApplicationData,
 * which uses ViewTransaction to split it into series and number before querying.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Entities;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.Transactions;
using DevExpress.XtraGrid.Views.Grid;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;
namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {
        #region Load Forms and Tab Details

        /// <summary>
        /// Picks the penal interest calculation list for the loan type code: codes 1, 6, 7 and 8
        /// pass through unchanged, code 9 reuses the list for 1, and any other value, including
        /// null, falls back to 2.
        /// </summary>
        public void loadPenalIntType(string LoanType)
        {
            if (LoanType == "1")
            {
                objMC.LoadAddIntCalType(luePenalIntType, "1");
            }
            else if (LoanType == "6")
            {
                objMC.LoadAddIntCalType(luePenalIntType, "6");
            }
            else if (LoanType == "7")
            {
                objMC.LoadAddIntCalType(luePenalIntType, "7");
            }
            else if (LoanType == "8")
            {
                objMC.LoadAddIntCalType(luePenalIntType, "8");
            }
            else if (LoanType == "9")
            {
                objMC.LoadAddIntCalType(luePenalIntType, "1");
            }
            else
            {
                objMC.LoadAddIntCalType(luePenalIntType, "2");
            }
        }


        #endregion

        #region EditValue Changed Event

        #region Loan header Details from L010301_LoanHeader

        private void luePenalIntType_EditValueChanged(object sender, EventArgs e)
        {

        }

        #endregion
        #endregion

        #region Key Down Event

        private void deLoanDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character codes 8 and 127 are Backspace and Delete; marking them handled keeps them
            // from clearing the loan date, matching the KeyDown filter below.
            if (e.KeyChar == 8 || e.KeyChar == 127)
            {
                e.Handled = true;
            }
        }

        private void deLoanDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Delete is listed separately because KeyData includes modifier keys, so that
            // combination would not equal Keys.Delete alone.
            if (e.KeyData == Keys.Back || e.KeyData == Keys.Delete || e.KeyData == (Keys.Shift | Keys.Delete))
            {
                e.Handled = true;
            }
        }

        #endregion

        #region Enter Key Event Down Event

        private void luePurpose_EditValueChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Leave Events

        #region Loan Detail Information Panel

        private void deStartDate_Leave(object sender, EventArgs e)
        {
            // Leaving the start date outside loading resets StartDateEdit, so a later value change
            // is not validated unless the flag is raised again.
            if (check == true)
            {
            }
            else 
            {
              StartDateEdit = false;
            }
           }
        private void deStartDate_EditValueChanged(object sender, EventArgs e)
        {
            if (check == true)
            {
                return;
            }
            // Validation runs only when StartDateEdit is raised, and the flag is cleared first so
            // the check happens once per edit.
            if (StartDateEdit)
            {
                StartDateEdit = false;
                DateTime date = deStartDate.DateTime.Date;
                if (Convert.ToString(deStartDate.DateTime.Date) != "01-01-0001 12:00:00 AM")
                {
                    // When an end date is set, the start date may equal it but not come after it.
                    if (deEndDate.DateTime.Date != DateTime.MinValue && deStartDate.DateTime.Date > deEndDate.DateTime.Date)
                    {
                        XtraMessageBox.Show("Please Enter valid " + lblStartDate.Text);
                        deStartDate.Focus();
                    }
                }
            }
        }

        #endregion

        #region Shares Information Panel

        private void deRegPresentionDate_Leave(object sender, EventArgs e)
        {
            if (check == true)
            {
                return;
            }
            // When DateValidation rejects this date against the loan date, the message names the
            // field from its label and focus returns to the editor.
            if (!DateValidation(deRegPresentionDate, deLoanDate))
            {
                XtraMessageBox.Show("Please Enter valid " + lblRegPresentionDate.Text);
                deRegPresentionDate.Focus();
                return;

            }
        }

        private void deCreditLimitDate_Leave(object sender, EventArgs e)
        {
            if (check == true)
            {
                return;
            }
            // Same rule as the registration presentation date: the credit limit date is checked
            // against the loan date on leave.
            if (!DateValidation(deCreditLimitDate, deLoanDate))
            {
                XtraMessageBox.Show("Please Enter valid " + lblCreditLimitDate.Text);
                deCreditLimitDate.Focus();
                return;

            }
        }

        #endregion

        #region Edit Mode AmountEdited flag set to True

        private void txtReceivedAmount_EditValueChanged(object sender, EventArgs e)
        {

            if (check == true)
            {
                return;
            }
            // Marks the received amount as edited so the Leave handler recomputes the pending
            // amounts only after a real change.
            IsOBEdit = true;
        }
        private void txtReceivedAmount_Leave(object sender, EventArgs e)
        {
            if (check == true)
            {
                return;
            }
            if (IsOBEdit == true)
            {
                // Principal pending is the loan amount minus the opening balance, and interest
                // pending is the received amount minus that principal. Example: 50000 - 20000 =
                // 30000 principal; 35000 - 30000 = 5000 interest. Non-numeric text skips the update.
                decimal loanAmt, openingBal, receivedAmt;
                if (decimal.TryParse(txtLoanAmount.Text, out loanAmt) && decimal.TryParse(txtOpeningBalance.Text, out openingBal) && decimal.TryParse(txtReceivedAmount.Text, out receivedAmt))
                {
                    txtPrinciplePending.Text = (loanAmt - openingBal).ToString();
                    txtIntPendings.Text = (receivedAmt - Convert.ToDecimal(txtPrinciplePending.Text)).ToString();
                }
                // Cleared even when parsing fails, so entering and leaving the field again without
                // editing does nothing.
                IsOBEdit = false;
            }
        }


        private void deEndDate_Leave(object sender, EventArgs e)
        {
            // Runs only after an edit and outside loading; the flag is cleared before validating
            // so the message appears once.
            if (EnddateEdit == true && check == false)
            {
                EnddateEdit = false;
                DateTime date = deEndDate.DateTime.Date;
                if (Convert.ToString(deEndDate.DateTime.Date) != "01-01-0001 12:00:00 AM")
                {
                    // An end date earlier than the start date is rejected and an equal one passes.
                    // Example: start on day 10 and end on day 9 shows the message.
                    if (deEndDate.DateTime.Date < deStartDate.DateTime.Date)
                    {
                        XtraMessageBox.Show("Please Enter valid " + lblEndDate.Text);
                        deEndDate.Focus();
                    }
                }
            }
        }

        private void deEndDate_EditValueChanged(object sender, EventArgs e)
        {

            if (check == true)
            {
                return;
            }
            EnddateEdit = true;
        }
        private void txtPenalIntRate_EditValueChanged(object sender, EventArgs e)
        {
            if (check == true)
            {
                return;
            }
            // Only raises the flag; txtPenalIntRate_Leave does the range check and clears it.
            if (PenalInRateEdit == false)
            {
                PenalInRateEdit = true;
            }

        }
        private void txtPenalIntRate_Leave(object sender, EventArgs e)
        {
            decimal Num;
            if (check == true)
            {
                return;
            }
            if (PenalInRateEdit == true)
            {
                Num = 0;
                try
                {
                    // Text that is not a number is treated as 0, which passes the range check.
                    Num = Convert.ToDecimal(txtPenalIntRate.Text);
                }
                catch
                {
                    Num = 0;
                }
                // Rates above 100 are rejected and reset to 0.00, while exactly 100 is accepted.
                // Example: 120 shows the message, 99.5 passes.
                if (Num > 100)
                {
                    XtraMessageBox.Show("Penal Int Rate should not Exceed More than 100", lblPenalIntRate.Text);
                    txtPenalIntRate.Text = "0.00";
                    PenalInRateEdit = false;
                    txtPenalIntRate.Focus();

                }
                PenalInRateEdit = false;
            }
        }
        #endregion

        #endregion

        #region Insurance Details Panel&&Package Details Panel
        private void chkCopyValue_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dtInsurancedetails;
            // Copying runs only outside loading and when the box is checked; otherwise, including
            // while check is true, the member count and insurance amount boxes are re-enabled.
            if (check == false && chkCopyValue.Checked == true)
            {
                // Each parse failure falls back to 0, and a zero loan amount or member count skips
                // the copy below, which also keeps the division from running with zero members.
                try
                {
                    NoOfMembers = Convert.ToInt32(txtNoOfMembers.Text);
                }
                catch
                {
                    NoOfMembers = 0;
                }
                try
                {
                    InsurAmount = Convert.ToDecimal(txtInsuranceAmount.Text);
                }
                catch
                {
                    InsurAmount = 0;
                }

                try
                {
                    LoanAmount = Convert.ToDecimal(txtLoanAmount.Text);
                }
                catch
                {
                    LoanAmount = 0;
                }


                if (LoanAmount > 0 && NoOfMembers > 0)
                {
                    // The source boxes stay locked while the copied values are in the grid;
                    // unchecking the box unlocks them.
                    txtNoOfMembers.Enabled = false;
                    txtInsuranceAmount.Enabled = false;
                    // The loan is split evenly across members. Example: 50000 over 4 members puts
                    // 12500 in each row's LAmt, while every row's amt gets the full insurance
                    // amount.
                    InstPerAmount = LoanAmount / NoOfMembers;
                    Int32 RowCount;
                    dtInsurancedetails = (DataTable)gridInsuranceDetails.DataSource;
                    RowCount = dtInsurancedetails.Rows.Count;
                    // Rows are addressed by index from 0 to the table's row count minus one,
                    // passed to the view as row handles.
                    for (int i = 0; i < RowCount; i++)
                    {
                        gvInsuranceDetails.SetRowCellValue(i, "LAmt", InstPerAmount);
                        gvInsuranceDetails.SetRowCellValue(i, "amt", InsurAmount);
                    }
                }
            }
            else
            {
                txtNoOfMembers.Enabled = true;
                txtInsuranceAmount.Enabled = true;
            }
        }



        /// <summary>
        /// Returns false only for sub loan type 8 when both amounts parse, both are positive and
        /// the loan amount exceeds the sanction amount; the loan amount text is then reset to 0.
        /// Example: loan 60000 against sanction 50000 returns false, 50000 against 50000 returns
        /// true.
        /// </summary>
        public bool CheckSanctionAmount()
        {
            // Both shared fields are reset first, so after an early return they hold 0 for any
            // value not yet parsed.
            Lmount = 0;
            SanctionAmount = 0;
            if (check == true)
            {
                return true;
            }
            if (objC13001_AccountTypeDetailsEntitty.SubLoanType == 8)
            {
                try
                {
                    Lmount = Convert.ToDecimal(txtLoanAmount.Text);
                }
                catch
                {
                    Lmount = 0;
                    return true;
                }
                try
                {
                    SanctionAmount = Convert.ToDecimal(txtSanctionAmount.Text);
                }
                catch
                {
                    SanctionAmount = 0;
                    return true;
                }
                if (Lmount > 0 && SanctionAmount > 0)
                {
                    if (Lmount > SanctionAmount)
                    {
                        XtraMessageBox.Show("Loan Amount less than or equal to Sanction Amount", lblSanctionAmount.Text);
                        txtLoanAmount.Text = "0";
                        return false;

                    }
                }
            }
            return true;
        }

        private void txtSanctionAmount_Leave(object sender, EventArgs e)
        {
            try
            {
                // The result is ignored and any exception is swallowed, so leaving the sanction
                // field only shows the message and resets the loan amount.
                CheckSanctionAmount();
            }
            catch
            {
            }
        }

        #endregion

        #region Bottom left Toggle Loan Details Infomration

        private void txtPrinciplePending_EditValueChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region Code for RetrieveTransaction Details into the all Fields
        public void ViewTransaction(string VNo)
        {

            {
                // Any exception is swallowed, leaving the series and number as the caller set
                // them; GetLoanApplicationData clears both before calling.
                try
                {
                    string Vno = VNo;
                    // Finds the last space in the text; the part before it becomes the series and
                    // the part after it the number. Example: "AB X 17" gives series "AB X" and
                    // number "17".
                    char[] DA = Vno.ToCharArray();
                    int DAindex = 0;
                    for (int i = 0; i < Vno.Length; i++)
                    {
                        if (DA.GetValue(i).ToString() == " ")
                        {
                            DAindex = i;
                        }
                    }
                    ApplicationVSeries = Vno.Substring(0, DAindex);
                    ApplicationVNumber = Vno.Substring(DAindex + 1, Vno.Length - (DAindex + 1));
                }
                catch (Exception ex)
                {

                }

            }

        }


        private bool GetLoanApplicationData(string AppVNo)
        {
            // Cleared before splitting so a failed split cannot carry over the previous
            // application's series and number.
            ApplicationVSeries = "";
            ApplicationVNumber = "";
            ViewTransaction(AppVNo);
            try
            {
                TextEdit txtDummy = new TextEdit();
                LookUpEdit lueDummy = new LookUpEdit();
                SearchLookUpEdit slueDummy = new SearchLookUpEdit();
                TextEdit txtDummyParam = new TextEdit();
                objGeneralHeaderEntity = new GeneralHeaderEntity();

                // The header goes to GetLoanApplicationDetails as a JSON string under the Header
                // key, since SerializeObject produces text rather than a nested object.
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = "230048";
                objGeneralHeaderEntity.VSeries = ApplicationVSeries;
                // A number that is not numeric throws here. The outer catch reports the error and
                // the method returns false.
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(ApplicationVNumber);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";
                JObject objHeader = new JObject();
                objHeader.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                DataSet dsSaveDetails = objTC.GetLoanApplicationDetails(objHeader);
                // Result tables are read by position: 0 holds the general header, 1 the loan
                // application, 2 the guarantors and 3 the documents.
                if ((Convert.ToBoolean(dsSaveDetails.Tables.Count > 0)) == true)
                {
                    TransId = dsSaveDetails.Tables[0].Rows[0]["TransId"] != DBNull.Value || dsSaveDetails.Tables[0].Rows[0]["TransId"] != null ?
               Convert.ToString(dsSaveDetails.Tables[0].Rows[0]["TransId"]) :
               "";
                    // This first pass fills only the loan type and EMI date, sending every other
                    // value to throwaway dummy controls, so LoanLeaveDetails runs with the loan
                    // type already set; the second pass below fills the remaining loan fields.
                    objTC.RetriveLoanApplicationDetails(TransType, dsSaveDetails.Tables[1], lueLoanType, slueDummy, lueDummy,
                    txtDummy, txtDummy, lueDummy, lueDummy, txtDummy, deEMIDAte, lueDummy, lueDummy, lueDummy,
                    lueDummy, txtDummy);
                    LoanLeaveDetails();
                    objTC.RetriveTransactionGeneralInfoNew(TransId, dsSaveDetails.Tables[0], deDate, lueBranch, lueDummy, txtDummy, lueMemberName, lueExecutive, txtDummyParam,
                      txtRemarks, IsUpdate);

                    // The loan date follows the transaction date just loaded into deDate.
                    deLoanDate.EditValue = deDate.DateTime.Date;

                    objTC.RetriveLoanApplicationDetails(TransType, dsSaveDetails.Tables[1], lueDummy, lueMemberNo, lueEMIType,
                    txtLoanAmount, txtTenure, lueIntType, lueIntRate, txtEMI, deEMIDAte, lueDirector, luePurpose, lueDummy,
                    lueDummy, txtDummy);
                    // These run only after the second pass has filled the amount, tenure, interest
                    // and EMI fields they work from.
                    CalDeatilInstallmentDetailsEditmode();
                    GetLoanEndDate();
                    CallDemand();

                    objTC.RetriveLoanApplicationGurantorsDetail(TransId, dsSaveDetails.Tables[2], gridgurantors, gviewgurantors);
                    objTC.RetriveLoanApplicationDocumentsDetail(TransId, dsSaveDetails.Tables[3], griddocument, gviewdocument);

                    // Clearing check here re-enables the field handlers once every control holds
                    // loaded values.
                    check = false;
                    txtAppNo.Text = AppVNo;
                }
                isValueChanged = false;
                // Feature 130010 selects whether images are fetched by file name or through the
                // member's image details. Find returns null if the entry is absent, and the
                // resulting exception is reported by the catch below.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status == true)
                {
                    PhotoandSinaturegetfilename();
                    GuarantorGetFileNames();
                    DocumentsGetFileNames();
                }
                else
                {
                    objTC.RetriveImagesDetails(Convert.ToString(lueMemberName.EditValue), Customer, Signature);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a number that does not parse or a result table that is
                // absent, is shown to the user and reported as false.
                XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // True is also returned when no tables came back, in which case the fields and check
            // stay as they were.
            return true;
        }

        #endregion

        private void PnlEMIDate_Paint(object sender, PaintEventArgs e)
        {

        }

        private void chkEMIDate_CheckedChanged(object sender, EventArgs e)
        {
            if (check == true)
            {
                return;
            }
            // Checking the box unlocks the EMI date; unchecking it leaves the editor as it is.
            if (chkEMIDate.Checked == true)
            {
                deEMIDAte.ReadOnly = false;
                deEMIDAte.Enabled = true;
            }
        }

 
        private void brShowLoanApprovals_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
                    
            // The branch must be set, not empty and not -1 before the approval list opens, since
            // the dialog receives the branch along with the transaction type and date.
            if (lueBranch.EditValue != DBNull.Value && lueBranch.EditValue != null)
            {
                if (Convert.ToString(lueBranch.EditValue) != string.Empty && Convert.ToString(lueBranch.EditValue) != "-1")
                {
                    // The application number is cleared first and set again only when a chosen
                    // approval loads.
                    txtAppNo.Text = "";
                    FrmShowLoanApprovalDetails objApproval = new FrmShowLoanApprovalDetails(TransType, deDate.DateTime.Date, lueBranch.EditValue.ToString());
                    objApproval.ShowDialog();
                    // Status true means an approval was chosen; its number is loaded as a series
                    // and a number separated by the last space.
                    if (objApproval.Status == true)
                    {
                        GetLoanApplicationData(objApproval.ApprovalNo);
                    }
                }
                else
                {
                    XtraMessageBox.Show("Please select Branch", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                XtraMessageBox.Show("Please select Branch", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on explicit disposal, then the
            // base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
