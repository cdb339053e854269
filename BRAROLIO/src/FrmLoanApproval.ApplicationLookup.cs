/*
 * Loads a loan application into the approval form and checks the approved amount. The Fetch button
 * opens a picker dialog for the chosen date and branch. The selected voucher number is split into
 * series and number and sent to the service with action "102". The returned tables are then bound
 * into the header, loan, guarantor, document and installment controls. Loading clears the shared
 * check flag, which turns on the approved-amount comparison run when that field loses focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.Http;
using Entities;
namespace BRAROLIO
{
    public partial class FrmLoanApproval : DevExpress.XtraEditors.XtraForm
    {
        private void deLoanDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 8 is backspace and 127 is delete; marking them handled stops them from
            // editing the loan date through typed characters.
            if (e.KeyChar == 8 || e.KeyChar == 127)
            {
                e.Handled = true;
            }
        }
        private void deLoanDate_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only plain Back, plain Delete and Shift+Delete are
            // swallowed; other combinations such as Ctrl+Back still pass through.
            if (e.KeyData == Keys.Back || e.KeyData == Keys.Delete || e.KeyData == (Keys.Delete | Keys.Shift))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Splits a voucher number such as "LA 125" at its last space into series "LA" and number
        /// "125". With no space the index stays -1, so the series is empty and the whole string
        /// becomes the number.
        /// </summary>
        public void ViewTransaction(string VNo)
        {
            try
            {

                string VN = VNo;
                char[] ch = VN.ToCharArray();
                int index = -1;
                // Each space overwrites index, so the split happens at the last space: "A B 7"
                // gives index 3, series "A B" and number "7".
                for (int i = 0; i < VN.Length; i++)
                {
                    if (ch.GetValue(i).ToString() == " ")
                    {
                        index = i;
                    }
                }
                // With no space, index is -1 and Math.Max turns the length into 0 instead of a
                // negative value that Substring would reject.
                ApplicationVSeries = VN.Substring(0, Math.Max(index, 0));
                ApplicationVNumber = VN.Substring((index + 1), (VN.Length - (index + 1)));
            }
            catch (Exception EP)
            {

            }
        }
        private bool GetLoanApplicationData(string AppVNo)
        {
            // The series and number are reset first, so a string that cannot be split leaves them
            // empty rather than holding the previous application's values.
            ApplicationVSeries = "";
            ApplicationVNumber = "";
            ViewTransaction(AppVNo);
            try
            {
                // These editors are never shown; they only receive values the retrieval call fills
                // that this form does not display.
                TextEdit txtTransDate = new TextEdit();
                TextEdit txtTempAppNo = new TextEdit();
                LookUpEdit lueTempDirector = new LookUpEdit();
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = "230047";//Loan Application Transaction & Approval
                objGeneralHeaderEntity.VSeries = ApplicationVSeries;
                // An empty or non-numeric number makes Convert.ToInt32 throw, which ends in the
                // catch below with an error message and a false result.
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(ApplicationVNumber);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";

                JObject joHeader = new JObject();
                joHeader.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                DataSet ds = objTC.GetLoanApplicationDetails(joHeader);
                // Only the table count is checked, yet the code reads row 0 of table 0 and tables
                // 0 to 4 in order: header, loan details, guarantors, documents and installments. A
                // shorter result throws into the catch.
                if (ds.Tables.Count > 0)
                {
                    TransId = (ds.Tables[0].Rows[0]["TransId"] != DBNull.Value || ds.Tables[0].Rows[0]["TransId"] != null) ? Convert.ToString(ds.Tables[0].Rows[0]["TransId"]) : "";
                    // Setting check to false lets CheckApprovedAmount compare the amounts for this
                    // loaded application.
                    check = false;
                    objTC.RetriveTransactionGeneralInfoNew(TransId, ds.Tables[0], deDate, lueBranch, lueTempDirector, txtTransDate, lueMemberName, lueExecutive, txtTempAppNo, txtRemarks, IsUpdate);
                    // The loan date takes the date part of the header date filled by the previous
                    // call.
                    deLoanDate.EditValue = deDate.DateTime.Date;
                    objTC.RetriveLoanApplicationDetails(TransType, ds.Tables[1], lueLoanType, lueMemberNo, lueEMIType, txtLoanAmount, txtTenure, lueIntType, lueIntRate, txtEMI, deEMIDAte, lueDirector, luePurpose, leApprovedBy, leApplicationStatus, txtApprovedAmount);
                    // This is called only after the loan fields above have been filled.
                    GetLoanEndDate();
                    objTC.RetriveLoanApplicationGurantorsDetail(TransId, ds.Tables[2], gridgurantors, gviewgurantors);
                    objTC.RetriveLoanApplicationDocumentsDetail(TransId, ds.Tables[3], griddocument, gviewdocument);
                    objTC.RetriveLoanInstallments(ds.Tables[4], gviewInstallments, gridInstallments);
                    txtAppNo.Text = AppVNo;
                }
                isValueChanged = false;
                // Find returns null when feature 130010 is absent from the list, and reading
                // Status then throws into the catch. When the flag is on, images are resolved by
                // file name; otherwise they are fetched through the service for the loaded member.
                if (FrmMainForm.lstFCDEnt.Find(a => a.Id.Equals(130010)).Status == true)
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
            catch (Exception EP)
            {
                XtraMessageBox.Show(EP.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Returns false with a message when parsing, the service call or binding failed.
            return true;
        }
        /// <summary>
        /// The combo gets Approve (Id "1") and Reject (Id "2"), with a SELECT entry (Id "-1")
        /// inserted at index 0 and chosen as the default value.
        /// </summary>
        public void LoadApplicationStatus(LookUpEdit cmb)
        {
            List<MaterInfoEntity> lstMaterInfo = new List<MaterInfoEntity>();

            MaterInfoEntity objMaterInfo1 = new MaterInfoEntity();
            MaterInfoEntity objMaterInfo2 = new MaterInfoEntity();
            MaterInfoEntity objMaterInfo3 = new MaterInfoEntity();

            objMaterInfo1.Id = "-1";
            objMaterInfo1.Name = "SELECT";
            objMaterInfo2.Id = "1";
            objMaterInfo2.Name = "Approve";
            objMaterInfo3.Id = "2";
            objMaterInfo3.Name = "Reject";


            lstMaterInfo.Add(objMaterInfo2);
            lstMaterInfo.Add(objMaterInfo3);

            lstMaterInfo.Insert(0, objMaterInfo1);

            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = lstMaterInfo;
            // Columns are built and the editor is initialised before EditValue is set, so the "-1"
            // default matches a row of the new data source.
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = lstMaterInfo[0].Id;
        }

        private void btnFetchData_Click(object sender, EventArgs e)
        {
            // The branch must be neither null nor DBNull, then neither empty nor the "-1"
            // placeholder. Both failing checks show the same message.
            if (lueBranch.EditValue != DBNull.Value && lueBranch.EditValue != null)
            {
                if (Convert.ToString(lueBranch.EditValue) != string.Empty && Convert.ToString(lueBranch.EditValue) != "-1")
                {
                    txtAppNo.Text = "";
                    FrmShowLoanApprovalDetails frmShowLoanApprovalDetails = new FrmShowLoanApprovalDetails(TransType, deDate.DateTime.Date, lueBranch.EditValue.ToString());
                    frmShowLoanApprovalDetails.ShowDialog();

                    // The application loads only when the dialog reports success;
                    // GetLoanApplicationData's return value is not used here.
                    if (frmShowLoanApprovalDetails.Status == true)
                    {
                        GetLoanApplicationData(frmShowLoanApprovalDetails.ApprovalNo);
                    }
                }
                else
                {
                    XtraMessageBox.Show("Please select Branch", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                XtraMessageBox.Show("Please select Branch", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }


        /// <summary>
        /// Returns false only when both amounts parse, both are above zero and the approved amount
        /// exceeds the loan amount; it then also resets the approved amount to "0". With loan 50000
        /// and approved 60000 it warns and clears the field, while an approved 50000 passes.
        /// Unparsable text, zero amounts or check being true all return true.
        /// </summary>
        public bool CheckApprovedAmount()
        {
            decimal LoanAmount = 0;
            decimal ApprovedAmount = 0;
            if (check == false)
            {
                try
                {
                    LoanAmount = Convert.ToDecimal(txtLoanAmount.Text);
                }
                catch
                {
                    LoanAmount = 0;
                    return true;
                }
                try
                {
                    ApprovedAmount = Convert.ToDecimal(txtApprovedAmount.Text);
                }
                catch
                {
                    ApprovedAmount = 0; return true;
                }

                if (LoanAmount > 0 && ApprovedAmount > 0)
                {
                    if (LoanAmount < ApprovedAmount)
                    {
                        XtraMessageBox.Show("Approved Amount less than or equal to Loan Amount");
                        txtApprovedAmount.Text = "0";
                        return false;
                    }
                }

            }
            return true;
        }
        private void txtApprovedAmount_Leave(object sender, EventArgs e)
        {
            try
            {
                // The result is discarded, so leaving the field is never blocked; a rejected
                // amount has already been set to "0".
                CheckApprovedAmount();

            }
            catch
            {

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
