/*
 * Loads a receipt voucher from the server into the form's editors and deletes vouchers; both build
 * a GeneralHeaderEntity, serialize it under the "Header" key of a JObject and send it, with Action
 * "102" to read and "104" to delete. GetViewData spreads the returned DataSet's tables over the
 * form in a fixed order: general info, payment details, bill grids, segments, other info and
 * comments. It then recalculates totals. DeleteInfoNew asks for confirmation and a comment, then
 * sends one delete request per listed voucher. Changing the series lookup updates the shared
 * VSeries field and the displayed next number.
 */
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// This Form is used for Receipts of an Organizations.
    /// It is used for Cash and Bank transfers
    /// </summary>
    public partial class FrmReceipts : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This method loads the voucher named by TransType, VSeries and the number in txtVNumber
        /// into the form. It returns false when loading fails, so callers can use the result to
        /// tell whether the voucher was shown.
        /// </summary>
        private bool GetViewData()
        {
            try
            {
                TextEdit txt = new TextEdit();
                LookUpEdit lue = new LookUpEdit();
                // With multiple series allowed, the lookup replaces the series text box and takes
                // its text; a null EditValue throws on the first call and the method returns
                // false.
                if (AllowMVSeries == 1)
                {
                    objTC.LoadVSeries(LUEVSeries.EditValue.ToString(), TransType);
                    LUEVSeries.Visible = true;
                    txtVSeries.Visible = false;
                    txtVSeries.Enabled = true;
                    txtVSeries.ReadOnly = false;
                    LUEVSeries.Text = txtVSeries.Text;
                }
                // The header entity is a shared field, so this replaces whatever DeleteInfoNew or
                // an earlier load left in it.
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = VSeries;
                // A blank or non-numeric voucher number throws here. The catch below returns false
                // and the form keeps its previous contents.
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";
                // Today's date is sent with the current time of day, while any other date is sent
                // as midnight; for example, a voucher dated yesterday goes out as yesterday 00:00.
                if (dateEdit.DateTime.Date == System.DateTime.Now.Date)
                {
                    objGeneralHeaderEntity.InDate = System.DateTime.Now;
                }
                else
                {
                    objGeneralHeaderEntity.InDate = dateEdit.DateTime.Date;
                }
                JObject objHeader = new JObject();
                objHeader.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                // The code below reads tables 0 to 5 by position, so a result with some tables but
                // fewer than six throws and the method returns false after a partial load.
                DataSet DsGetPVReceipt = objTC.GetGeneralReceiptsAndPayments(objHeader);
                if (DsGetPVReceipt.Tables.Count > 0)
                {
                    // The TransId value is blank when the column holds null or DBNull, but this
                    // expression also throws when table 0 has no rows, and the catch below then
                    // returns false, so the remaining fields are not loaded.
                    TransId = (DsGetPVReceipt.Tables[0].Rows[0]["TransId"] != DBNull.Value || DsGetPVReceipt.Tables[0].Rows[0]["TransId"] != null) ? Convert.ToString(DsGetPVReceipt.Tables[0].Rows[0]["TransId"]) : "";
                    // Entry 140001 of lstFCDEnt picks the loader. Only when it exists and its
                    // Status is true is objTC used with CSlueExecutive; otherwise objImp fills
                    // lueExecutive.
                    if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 140001) != null)
                    {
                        if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 140001).Status)
                        {
                            objTC.RetriveTransactionGeneralInfoNewRecAndPay(DsGetPVReceipt.Tables[0], dateEdit, lueBranch, lueCurrency, txtExchangeRate, lueAc, CSlueExecutive, txtBillref, txtRemarks, IsUpdate);
                        }
                        else
                        {
                            objImp.RetriveTransactionGeneralInfo(TransId, DsGetPVReceipt.Tables[0], dateEdit, lueBranch, lueCurrency, txtExchangeRate, lueAc, lueExecutive, txtBillref, txtRemarks, IsUpdate);
                        }
                    }
                    else
                    {
                        objImp.RetriveTransactionGeneralInfo(TransId, DsGetPVReceipt.Tables[0], dateEdit, lueBranch, lueCurrency, txtExchangeRate, lueAc, lueExecutive, txtBillref, txtRemarks, IsUpdate);
                    }
                    objTC.RetrivePDDetailsRecAndPaySP(DsGetPVReceipt.Tables[1], lueCashAccount, txtAmount, txtInstrumentName, dateEdit1, txtInstrumentDetails, lueTransferType);
                    // Table 5 is loaded into two grids, and the key passed with it tells them
                    // apart: TransType for the receipt grid and TransType plus "BillsPayable" for
                    // the bills payable grid.
                    objTC.RetriveTbaDetails(DsGetPVReceipt.Tables[5], TransType, gviewreceipt, gridreceipt);
                    objTC.RetriveTbaDetails(DsGetPVReceipt.Tables[5], TransType+"BillsPayable", GVBillsPayable, GCBillsPayable);
                    objImp.RetriveSegmentsDetails(TransId, DsGetPVReceipt.Tables[2], LUEDiv, LUEDep, LUEProject, LUEPC, LUECC);
                    objImp.RetriveOtherInfoDetails(TransId, DsGetPVReceipt.Tables[4], txtEdOther1, txtEdOther2, txtEdOther3, txtEdOther4, txtEdOther5, txtEdOther6, txtEdOther7, txtEdOther8, txtEdOther9, txtEdOther10);
                    // Comments go into the same receipt grid that was filled from table 5 above.
                    objTC.RetriveCommentssDetails(TransId, DsGetPVReceipt.Tables[3], gviewreceipt, gridreceipt);
                    // Totals are recalculated only after every grid and field holds the loaded
                    // values.
                    SummaryCal();
                }
            }           
            catch (Exception)
            {
                return false;
                
            }
            // True is also returned when the server sent back no tables, in which case nothing on
            // the form changed.
            return true;
        }

        /// <summary>
        /// Sends a delete request for each voucher in the list. It returns true once all requests
        /// are sent, or false if the user declines either prompt.
        /// </summary>
        private bool DeleteInfoNew(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // This is set before the comment dialog, so it stays true even when the comment
                // dialog is cancelled and nothing is deleted.
                IsClearData = true;
                string strComment = string.Empty;
                FrmUpdateComment objFrmUpdateComment = new FrmUpdateComment();
                objFrmUpdateComment.ShowDialog();
                // Cancelling the comment dialog stops the deletion before any request is sent.
                if (objFrmUpdateComment.Status)
                {
                    strComment = objFrmUpdateComment.Comment;
                }
                else
                {
                    return false;
                }
                // An empty list sends nothing yet still returns true.
                for (int i = 0; i < LstTransId.Count; i++)
                {
                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    objGeneralHeaderEntity.Action = "104";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    // Series and number come from each list entry, while the transaction type and
                    // date come from the form, so all entries share them.
                    objGeneralHeaderEntity.VSeries = LstTransId[i].VSeries;
                    objGeneralHeaderEntity.VNumber = LstTransId[i].VNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    // The entered comment is sent only in update mode; otherwise an empty comment
                    // goes with the request.
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? strComment : "";
                    if (dateEdit.DateTime.Date == System.DateTime.Now.Date)
                    {
                        objGeneralHeaderEntity.InDate = System.DateTime.Now;
                    }
                    else
                    {
                        objGeneralHeaderEntity.InDate = dateEdit.DateTime.Date;
                    }
                    JObject objHeader = new JObject();
                    objHeader.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    // The same shared header field is overwritten on each pass, so after the loop
                    // it describes the last voucher in the list.
                    objTC.GetSocReceiptsAndPayments(objHeader);
                }
                return true;

            }
            // Answering No leaves IsClearData and the shared header untouched.
            return false;
        }

        /// <summary>
        /// Keeps the series text box and VSeries field in step with the lookup, then shows the
        /// number objCMC returns for that transaction type and series.
        /// </summary>
        private void LUEVSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtVSeries.Text = LUEVSeries.Text;
            VSeries = this.txtVSeries.Text;
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is released here before the base form
            // disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
