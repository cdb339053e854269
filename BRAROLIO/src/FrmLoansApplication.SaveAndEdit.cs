/*
 * Builds a loan application from the form's controls, saves it, and switches the form between
 * viewing a saved voucher and editing it. SaveInfoNew validates and confirms the save, then on
 * insert assigns a transaction id and voucher series and number, and may fetch a scroll number. It
 * collects the general, loan, guarantor, document, installment and charge details into entity
 * objects, stores images, and packs everything into one JObject that a single
 * InsertLoanApplicationDetails call receives. txtVNumber_Leave loads an existing voucher and sets
 * IsUpdate, while btnEdit_ItemClick applies its checks before EditMode unlocks the controls and
 * grids; feature entries in FrmMainForm.lstFCDEnt choose which branches run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmLoansApplication : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Saves the loan application as one JSON bundle and returns true only when the store call
        /// does not return "Faild". It returns false, with nothing saved, when validation fails,
        /// the user declines a prompt, no scroll number is obtained, or the update comment is
        /// cancelled.
        /// </summary>
        private bool SaveInfoNew()
        {

            if (!GIValidation())
                return false;

            // Each collection is rebuilt on every call, before the save prompt, so nothing from an
            // earlier attempt is carried into this bundle.
            objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
            lstLoanInstallments = new List<Entities.cT13001_LoanApplicationInstallmentsEntity>();
            LstSaveGurantorsDetails = new List<Entities.C13001_LoanApplicationGurantorsEntity>();
            LstSaveDocumentDetails = new List<Entities.C13001_LoanApplicationDocumentsEntity>();
            LstSaveGeneralInfoDetails = new Entities.C10001_GeneralInfoDetailsEntity();
            LstSaveLoanGeneralDetails = new Entities.C13001_LoanApplicationEntity();
            LstSaveChargesDeductionsDetails = new List<Entities.C12001_ChargesDeductionsDetailsEntity>();
            lstSDEntity = new List<Entities.C13001_ScrollDetailsEntity>();


            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to save?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                 != System.Windows.Forms.DialogResult.Yes)
                return false;

            // Only a new record gets a fresh TransId and voucher series; on update the values
            // already held by the form are kept.
            if (!IsUpdate)
            {
                TransId = System.Guid.NewGuid().ToString();

                // The series is looked up from table 23 of dsLoadData using the date formatted as
                // MM-dd-yyyy, the branch, role, user and transaction type; a null or empty result
                // falls back to "LAP".
                string strVSeries = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsLoadData.Tables[23], deDate.DateTime.Date.ToString("MM-dd-yyyy"),
                        lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);

                if (!string.IsNullOrEmpty(strVSeries))
                    VSeries = strVSeries;
                else
                    VSeries = "LAP";
                LUEVSeries.Text = VSeries;
                GetVnumber();
              
            }

            int ChosenVNumber = 0;
            // With alert "140001" on, answering Yes opens FrmVNumber modally and its NewVNumber
            // replaces VNumber and becomes ChosenVNumber; answering No requests a number again
            // through GetVnumber and leaves ChosenVNumber at 0.
            if (FrmMainForm.lstURAlertDetails.Find(p => p.AlertId == "140001").Status)
            {
                if (MessageBox.Show("Do you want to Save this Vnumber " + VNumber.ToString() + " Or with another VNumber  ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    FrmVNumber frmVNumber = new FrmVNumber(VSeries, VNumber);
                    frmVNumber.ShowDialog();
                    VNumber = frmVNumber.NewVNumber;
                    ChosenVNumber = VNumber;
                }
                else

                    GetVnumber();
            }

            // With feature 130002 or 130023 on, a scroll number is fetched only while ScrollNumber
            // is 0, so a number already held is reused; if GetScrollNumbers fails, the save stops
            // before anything is written.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
            {
                if (ScrollNumber == 0)
                {
                    if (!GetScrollNumbers())
                        return false;
                }
            }

            // The target folders for photo, signature, guarantor images and documents are looked
            // up only on insert; on update these fields keep whatever values they already hold.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status && !IsUpdate)
            {
                targetPhotoPath = "";
                targetPhotoPath = objTC.GetCustomerPhotoPath();

                targetSignaturePath = "";
                targetSignaturePath = objTC.GetCustomerSignaturePath();

                targetGuarantorPath = "";
                targetGuarantorPath = objTC.GetGuarantorsImagePath();

                targetDocumentsPath = "";
                targetDocumentsPath = objTC.GetDocumentPath();
            }

            // IsClearData is set before the update comment prompt, so it stays true even when that
            // prompt is cancelled and the method returns false.
            IsClearData = true;

            string strComment = string.Empty;
            if (IsUpdate)
            {
                // On update the user must confirm a comment in FrmUpdateComment; a false Status
                // ends the save with nothing written.
                FrmUpdateComment objFrmUpdateComment = new FrmUpdateComment();

                objFrmUpdateComment.ShowDialog();

                if (objFrmUpdateComment.Status)
                    strComment = objFrmUpdateComment.Comment;
                else
                    return false;
            }

            // The header is created only after every prompt has run, so it carries the final
            // VSeries and any number picked in FrmVNumber.
            objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
            // Action "103" marks an update and "101" marks an insert. A new record sends VNumber 0
            // in the header unless a number was chosen in FrmVNumber, which is then sent, and the
            // update comment is sent only on update.
            objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            // On update the number is parsed from txtVNumber with Convert.ToInt32, which throws
            // FormatException for non-numeric text.
            objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : ChosenVNumber;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = IsUpdate ? strComment : "";

            // A null or empty branch or member is sent as "-1"; the executive is checked only for
            // null, so an empty executive value is sent as an empty string.
            LstSaveGeneralInfoDetails = ObjImp.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, lueBranch.EditValue == null ||
              Convert.ToString(lueBranch.EditValue) == String.Empty ? "-1" : lueBranch.EditValue.ToString(), FrmLogin.ComCurrency, 1, lueMemberName.EditValue == null ||
              Convert.ToString(lueMemberName.EditValue) == String.Empty ? "-1" : lueMemberName.EditValue.ToString(), lueExecutive.EditValue == null ? "-1" : lueExecutive.EditValue.ToString(), "",
              txtRemarks.Text, IsUpdate);

            // The first argument is "-1" and the third is -1; the loan amount text fills two
            // arguments and the EMI text fills two others. Lookups fall back to "-1" when null or
            // empty, while purpose falls back to "" when null or DBNull.
            LstSaveLoanGeneralDetails = ObjImp.InsertLoanApplicationDetails("-1",
                txtLoanAmount.Text, -1, lueLoanType.EditValue == null || Convert.ToString(lueLoanType.EditValue) == String.Empty ? "-1" : lueLoanType.EditValue.ToString(),
                lueMemberNo.EditValue == null || Convert.ToString(lueMemberNo.EditValue) == String.Empty ? "-1" : lueMemberNo.EditValue.ToString(),
                lueEMIType.EditValue == null || Convert.ToString(lueEMIType.EditValue) == String.Empty ? "-1" : lueEMIType.EditValue.ToString(),
                txtLoanAmount.Text, txtTenure.Text,
            lueIntType.EditValue == null || Convert.ToString(lueIntType.EditValue) == String.Empty ? "-1" : lueIntType.EditValue.ToString(),
            lueIntRate.EditValue == null || Convert.ToString(lueIntRate.EditValue) == String.Empty ? "-1" : lueIntRate.EditValue.ToString(),
            txtEMI.Text, txtEMI.Text,
            lueDirector.EditValue == null || Convert.ToString(lueDirector.EditValue) == String.Empty ? "-1" : lueDirector.EditValue.ToString(),

            deEMIDAte.DateTime.Date, luePurpose.EditValue == null || luePurpose.EditValue == DBNull.Value
            ? "" : Convert.ToString(luePurpose.EditValue));//Purpose

            // Guarantors, documents and charges are built with TransId and IsUpdate, while
            // installments are built from the installment grid alone.
            LstSaveGurantorsDetails = ObjImp.InsertLoanApplicationGurantors(TransId, gridgurantors, IsUpdate);

            LstSaveDocumentDetails = ObjImp.InsertLoanApplicationDocuments(TransId, griddocument, IsUpdate);
            lstLoanInstallments = ObjImp.InsertLoanApplicationInstallments(gridInstallments);
            LstSaveChargesDeductionsDetails = ObjImp.InsertLACharges(TransId, gridcharges, IsUpdate);

            // With file storage on, the member photo and signature are saved under the ID returned
            // by GetNameByID for the member number with code "1312". Otherwise they are stored
            // through InsertImagesDetailsLoans under the member name with code "1302".
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
            {
                Photosavefile1(objTC.GetNameByID(Convert.ToString(lueMemberNo.EditValue), "1312"));


                Signaturesavefile1(objTC.GetNameByID(Convert.ToString(lueMemberNo.EditValue), "1312"));

            }
            else
            {
                objTC.InsertImagesDetailsLoans(lueMemberName.EditValue.ToString(), "1302", Customer, Signature, IsUpdate);
            }

            // Each guarantor row is saved under TransType plus its one-based position, so row
            // index 0 gets suffix "1" and index 2 gets "3". The "pic" cell is passed as a Bitmap,
            // or null when empty or DBNull, and "P" and "FN" are passed as text or "". Any
            // exception is swallowed, which skips the remaining guarantor files but not the
            // documents or the save.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130010).Status)
            {
                try
                {
                    if (gviewgurantors.DataRowCount > 0)
                    {
                        for (int i = 0; i < gviewgurantors.DataRowCount; i++)
                        {
                            GuarantorSaveFile(TransType + (i + 1).ToString(), (gviewgurantors.GetRowCellValue(i, "pic") == DBNull.Value ||
                      gviewgurantors.GetRowCellValue(i, "pic") == null) ? null : ((Bitmap)gviewgurantors.GetRowCellValue(i, "pic")),
                    gviewgurantors.GetRowCellValue(i, "P") == DBNull.Value || gviewgurantors.GetRowCellValue(i, "P") == null ? "" :
                     Convert.ToString(gviewgurantors.GetRowCellValue(i, "P")),
                    gviewgurantors.GetRowCellValue(i, "FN") == DBNull.Value || gviewgurantors.GetRowCellValue(i, "FN") == null ? "" :
                     Convert.ToString(gviewgurantors.GetRowCellValue(i, "FN")));
                        }
                    }
                }
                catch (Exception)
                {

                }
                // Document rows use the "Imag" column and the same naming; numbering restarts at
                // 1, so the first document also gets suffix "1".
                try
                {
                    if (gviewdocument.DataRowCount > 0)
                    {
                        for (int i = 0; i < gviewdocument.DataRowCount; i++)
                        {
                            DocumentsSaveFile(TransType + (i + 1).ToString(), (gviewdocument.GetRowCellValue(i, "Imag") == DBNull.Value ||
                gviewdocument.GetRowCellValue(i, "Imag") == null) ? null : ((Bitmap)gviewdocument.GetRowCellValue(i, "Imag")),
               gviewdocument.GetRowCellValue(i, "P") == DBNull.Value || gviewdocument.GetRowCellValue(i, "P") == null ? "" :
                Convert.ToString(gviewdocument.GetRowCellValue(i, "P")),
               gviewdocument.GetRowCellValue(i, "FN") == DBNull.Value || gviewdocument.GetRowCellValue(i, "FN") == null ? "" :
                Convert.ToString(gviewdocument.GetRowCellValue(i, "FN")));
                        }
                    }
                }
                catch (Exception)
                {

                }
            }

            // Each section is serialized to a JSON string and added as a string property, so the
            // bundle holds JSON text inside JSON rather than nested objects.
            Newtonsoft.Json.Linq.JObject main = new Newtonsoft.Json.Linq.JObject();
            main.Add("Header", Newtonsoft.Json.JsonConvert.SerializeObject(objGeneralHeaderEntity));
            main.Add("GeneralInfoDetails", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
            main.Add("LoanApplicationInstallments", Newtonsoft.Json.JsonConvert.SerializeObject(lstLoanInstallments));
            main.Add("LoanApplication", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveLoanGeneralDetails));
            main.Add("LoanApplicationGurantors", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveGurantorsDetails));
            main.Add("LoanApplicationDocuments", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveDocumentDetails));
            main.Add("ChargesDeductionsDetails", Newtonsoft.Json.JsonConvert.SerializeObject(LstSaveChargesDeductionsDetails));

            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
            {
                // Charge scroll entries are built only when the account type's LoanType is not
                // "10"; otherwise ScrollDetails is sent empty.
                if (objC13001_AccountTypeDetailsEntitty.LoanType != "10")
                {
                    Entities.C13001_ScrollDetailsEntity objSDEntityChargesScroll = new Entities.C13001_ScrollDetailsEntity();
                    decimal decTotAmount = 0;
                    for (int i = 0; i < gviewcharges.DataRowCount; i++)
                    {
                        decTotAmount += Convert.ToDecimal(gviewcharges.GetRowCellValue(i, "charges"));
                    }

                    if (gviewcharges.DataRowCount > 0)
                    {
                        for (int i = 0; i < gviewcharges.DataRowCount; i++)
                        {
                            objSDEntityChargesScroll = new Entities.C13001_ScrollDetailsEntity();
                            // One scroll entry is built per charges row from its account, charges
                            // amount and RowId, with the branch, tag "ChargesScroll" and 0 passed
                            // in another amount argument. Convert.ToDecimal turns a null cell into
                            // 0 but throws InvalidCastException on DBNull.
                            objSDEntityChargesScroll = objTC.InsertScrollDetailsAccountBranch(TransId, deDate.DateTime.Date, ScrollNumber, Convert.ToString(gviewcharges.GetRowCellValue(i, "account")),
                                lueLoanType.EditValue == null ? "-1" : lueLoanType.EditValue.ToString(), "-1", lueMemberName.EditValue.ToString(), Convert.ToDecimal(gviewcharges.GetRowCellValue(i, "charges")),
                                0, Convert.ToString(gviewcharges.GetRowCellValue(i, "RowId")), lueBranch.EditValue.ToString(), "ChargesScroll");
                            lstSDEntity.Add(objSDEntityChargesScroll);
                        }
                    }
                }
            }


            // ScrollDetails is always added, as "[]" when no scroll entries were built.
            main.Add("ScrollDetails", Newtonsoft.Json.JsonConvert.SerializeObject(lstSDEntity));


            // Any result other than the exact text "Faild" counts as success, including null or an
            // empty string.
            if (objTC.InsertLoanApplicationDetails(main) != "Faild")
            {

                try
                {
                    // After a successful save, the master details for the role are reloaded into
                    // FrmMainForm.lstMDEnt; any failure here is ignored, and the save is still
                    // reported as done.
                    System.Data.DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                    FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
                }
                catch { }

                // The scroll line is appended only when ScrollNumber is positive: series "LAP",
                // VNumber 12 and ScrollNumber 5 give "Saved with Voucher Number LAP 12" followed
                // by a new line and "Scroll Number with 5". The series text comes from txtVSeries,
                // not VSeries.
                if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
                {
                    if (ScrollNumber > 0)
                        DevExpress.XtraEditors.XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString())
                        + (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber.ToString() : ""), this.Text);
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString())
                   + (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber.ToString() : ""), this.Text);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString()), this.Text);
                }

                return true;
            }
            return false;



        }
        /// <summary>
        /// A blank number does nothing. Otherwise CheckView must pass and GetViewData must load the
        /// voucher; then save is disabled, edit is enabled, view mode is applied and IsUpdate is
        /// set, so a later save is sent as an update.
        /// </summary>
        public void txtVNumber_Leave(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                check = CheckView();

                if (check)
                {
                    CheckTab = false;
                    if (GetViewData())
                    {
                        this.tbtnSave.Enabled = false;
                        this.btnEdit.Enabled = true;
                        ViewMode();
                        IsUpdate = true;
                        if (this.btnEdit.Links.Count > 0)
                        {
                            // Focus moves to the first link of the edit button, when it has one.
                            this.btnEdit.Links[0].Focus();
                        }
                    }
                }
                else
                {
                    return;
                }
            }
        }


        /// <summary>
        /// ConditionalEdit and ChargesAccountIDEdit are reset on every click. The checks then run
        /// in order: edit rights for TransType, the date lock (which returns without a message
        /// here), and an existing loan approval record, which blocks editing.
        /// </summary>
        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            ConditionalEdit = false;

            ChargesAccountIDEdit = false;
            if (!objUC.GetEditStatusForms(TransType))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }


            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }

            if (objTC.VerifyLoanApprovalDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString()))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Loan Approval Record Exist! Can't Edit", TransType);
                return;
            }

            // When a scroll is held and adjustments exist for TransId, the charges grid is made
            // editable before the question, so it stays editable even if the answer is No. Yes
            // sets ConditionalEdit and enters EditMode; either answer returns without reaching
            // CheckView below.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status)
            {
                if (ScrollNumber > 0)
                {
                    if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                    {
                        this.gviewcharges.OptionsBehavior.ReadOnly = false;
                        gviewcharges.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
                        gviewcharges.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;


                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Scroll Already Adjusted,Do You Want To Edit the Data  ?", this.Text,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ConditionalEdit = true;
                            EditMode();

                        }
                        return;
                    }
                }
            }


            // Without adjusted scrolls, edit mode is entered only when CheckView returns true.
            if (CheckView())
            {
                EditMode();
                check = false;


            }

        }
        /// <summary>
        /// Sets IsUpdate and clears the check, date change and delete flags, so the next save is
        /// sent as an update.
        /// </summary>
        private void EditMode()
        {
            IsUpdate = true;
            check = false;
            IsDateChange = false;
            IsDelete = false;
            deDate.Enabled = true;
            deLoanDate.Enabled = true;
            lueBranch.Enabled = true;
            txtVNumber.Enabled = true;
            txtRemarks.Enabled = true;
            lueLoanType.Enabled = true;
            lueMemberNo.Enabled = true;
            lueMemberName.Enabled = true;
            lueEMIType.Enabled = true;
            txtLoanAmount.Enabled = true;
            txtTenure.Enabled = true;
            lueIntType.Enabled = true;
            lueIntRate.Enabled = true;
            lueExecutive.Enabled = true;
            lueDirector.Enabled = true;
            txtEMI.Enabled = true;
            luePurpose.Enabled = true;
            lueGIAccountNo.Enabled = true;
            deLoanDate.Enabled = true;

            // All three grids are opened for editing and adding or deleting rows, then the toolbar
            // is switched to edit state with "E".
            gviewdocument.OptionsBehavior.ReadOnly = false;
            gviewdocument.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewdocument.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;

            gviewgurantors.OptionsBehavior.ReadOnly = false;
            gviewgurantors.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewgurantors.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;

            gviewcharges.OptionsBehavior.ReadOnly = false;
            gviewcharges.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewcharges.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;

            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig,
                    tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "E");
            try
            {
                // Read-only columns from table 5 of dsLoadData are applied for the selected loan
                // type only when any exist; a failure here is ignored and leaves every
                // general-info control enabled.
                lstReadOnly = objFC.GetColumnsReadOnly(dsLoadData.Tables[5]);

                if (lstReadOnly.Count > 0)
                {
                    objFC.LoadTransactionReadOnlyGIColumns(GIlistLables(), GIlistControls(),
                        Convert.ToString(lueLoanType.EditValue), "GI", lstReadOnly);
                }
            }
            catch (Exception)
            {

            }

            // The series lookup stays disabled unless feature 100030 is on.
            LUEVSeries.Enabled = false;
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 100030).Status)
            {
                LUEVSeries.Enabled = true;

            }
            // Focus goes to the first control in lstC that is both enabled and visible; if none
            // qualifies, focus does not move.
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    break;
                }
            }

        }
    }

}
