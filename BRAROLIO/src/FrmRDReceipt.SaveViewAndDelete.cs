/*
 * Saves, loads and deletes an RD receipt voucher. Each method fills a fresh GeneralHeaderEntity,
 * wraps it with any detail lists in a JObject, and hands it to objTC's shares-closing calls.
 * SaveInfo collects the header, general info, account transfers and, when the ADJ setting is on,
 * scroll lines from gvTransfers, and posts them in one call. GetViewData sends only a header and
 * fills the form's editors and transfer grid from the returned tables. DeleteInfoNew sends one
 * header per voucher. All three read and overwrite shared form state such as TransId, VSeries,
 * ScrollNumber, IsClearData and objGeneralHeaderEntity.
 */
using DevExpress.XtraEditors;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// The feature settings the RD receipt screen reads, with the ids its sibling screens read
    /// for the same settings (series by edit, branch by add, scroll adjustment).
    /// </summary>
    public enum FacilitiesControl
    {
        BranchDisplayByAdd = 100018,
        VoucherTypeDisplayByEdit = 100030,
        /// <summary>
        /// FrmMainForm.lstFCDEnt is searched by this id. When its Status is on, a new save must
        /// first get scroll numbers, and every save sends one scroll line per transfer row.
        /// </summary>
        ADJ = 130002
    }

    /// <summary>
    /// The RD receipt is saved, loaded and deleted through the shares-closing voucher API, which
    /// also serves its form load; the voucher carries the header, the account transfers and their
    /// scroll lines.
    /// </summary>
    public partial class FrmRDReceipt
    {
        /// <summary>
        /// Returns true only when the server answers exactly "Success". Failed validation, failed
        /// scroll numbering, a No at the prompt or a cancelled update comment each return false
        /// before anything is sent.
        /// </summary>
        private bool SaveInfo()
        {
            if (!GIValidations())
                return false;
            // Scroll numbers are fetched only for new vouchers. An update keeps whatever
            // ScrollNumber the form already holds.
            if (!IsUpdate && FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FacilitiesControl.ADJ).Status && !GetScrollNumbers())
                return false;
            if (XtraMessageBox.Show("Do you want to save ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            string Comment = string.Empty;
            // An update must carry a reason, which travels in the header's UpdateCommment. A new
            // save instead gets a fresh TransId and a voucher series and number.
            if (IsUpdate)
            {
                FrmUpdateComment frm = new FrmUpdateComment();
                frm.ShowDialog();
                if (!frm.Status)
                    return false;
                Comment = frm.Comment;
            }
            else
            {
                TransId = Guid.NewGuid().ToString();
                // The series is looked up from table 15 by the voucher date (as month-day-year
                // text), branch, role, user and TransType. An empty answer leaves VSeries
                // unchanged, and both series editors show the result before GetVnumber runs.
                string Series = objCMC.RetriveVoucherSeriesDetailsByTableDate(dsDbData.Tables[15], deDate.DateTime.Date.ToString("MM-dd-yyyy"), Convert.ToString(lueBranch.EditValue), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (!string.IsNullOrEmpty(Series))
                    VSeries = Series;
                txtVSeries.Text = VSeries;
                LUEVSeries.Text = VSeries;
                GetVnumber();
            }
            // Set once the user is past every prompt, so it stays set even if the save below
            // fails.
            IsClearData = true;
            // "-1" is sent when no member or account is selected.
            string Member = lueMemberName.EditValue == null ? "-1" : lueMemberName.EditValue.ToString();
            string AccountNo = lueAccountNo.EditValue == null ? "-1" : lueAccountNo.EditValue.ToString();
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // Action 101 goes with a new save and 103 with an update. A new voucher sends VNumber
            // 0, while an update sends the number in txtVNumber, which must parse as an integer.
            objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0;
            objGeneralHeaderEntity.ManuallyVNumber = 0;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = Comment;
            LstSaveGeneralInfoDetails = ObjImp.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, lueBranch.EditValue == null ? "-1" : lueBranch.EditValue.ToString(), FrmLogin.ComCurrency, 1, Member, AccountNo, string.Empty, string.Empty, IsUpdate);
            // These sections are always sent as empty lists, so every key is present in the
            // payload.
            LstSaveShareClosingDetails = new List<C13001_ShareClosingDetailsEntity>();
            LstSavePaymentDetails = new List<C10001_PaymentDetailsEntity>();
            LstSaveAccountPaymentDetails = new List<C13001_AccountPaymentDetailsEntity>();
            LstSaveAccountTransferDetails = ObjImp.InsertAccountTransferDetails(TransId, gcTransfers, IsUpdate);
            lstLedger = new List<C10001_LedgerDetailsEntity>();
            lstSharesLedgerDetails = new List<C13001_SharesLedgerDetailsEntity>();
            lstSDEntity = new List<C13001_ScrollDetailsEntity>();
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == (int)FacilitiesControl.ADJ).Status)
            {
                for (int i = 0; i < gvTransfers.DataRowCount; i++)
                {
                    string RowId = Convert.ToString(gvTransfers.GetRowCellValue(i, "RowId"));
                    // Each transfer row becomes one scroll line stamped with the current
                    // ScrollNumber. A row with an empty RowId gets a new GUID, so every line
                    // carries its own id.
                    lstSDEntity.Add(objTC.InsertScrollDetails(TransId, deDate.DateTime.Date, ScrollNumber, Convert.ToString(gvTransfers.GetRowCellValue(i, "AT")), "-1", Convert.ToString(gvTransfers.GetRowCellValue(i, "ANO")),
                        Convert.ToString(gvTransfers.GetRowCellValue(i, "MN")), Convert.ToDecimal(gvTransfers.GetRowCellValue(i, "Amt")), decimal.Zero, RowId == string.Empty ? Guid.NewGuid().ToString() : RowId, lueBranch.EditValue.ToString()));
                }
            }
            // Each section is stored as a JSON string value rather than a nested object, so the
            // receiver must parse every value a second time.
            JObject jsonObject = new JObject();
            jsonObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            jsonObject.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
            jsonObject.Add("ShareClosingDetails", JsonConvert.SerializeObject(LstSaveShareClosingDetails));
            jsonObject.Add("PaymentDetails", JsonConvert.SerializeObject(LstSavePaymentDetails));
            jsonObject.Add("AccountPaymentDetails", JsonConvert.SerializeObject(LstSaveAccountPaymentDetails));
            jsonObject.Add("AccountTransferDetails", JsonConvert.SerializeObject(LstSaveAccountTransferDetails));
            jsonObject.Add("ScrollDetails", JsonConvert.SerializeObject(lstSDEntity));
            jsonObject.Add("SharesLedgerDetails", JsonConvert.SerializeObject(lstSharesLedgerDetails));
            jsonObject.Add("LedgerDetails", JsonConvert.SerializeObject(lstLedger));
            string InsertStatus;
            // Any exception from the call is treated the same as a non-"Success" answer.
            try
            {
                InsertStatus = objTC.InsertSharesClosing(jsonObject);
            }
            catch (Exception)
            {
                InsertStatus = string.Empty;
            }
            if (InsertStatus != "Success")
            {
                XtraMessageBox.Show("Data not saved", Text);
                return false;
            }
            // For example, series RD, number 12 and scroll 5 give "Saved with Voucher Number RD
            // 12" plus a second line "Scroll Number with 5". The scroll part appears only when
            // ScrollNumber is above zero.
            XtraMessageBox.Show((IsUpdate ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate ? txtVNumber.Text : VNumber.ToString())
                + (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber.ToString() : ""), Text);
            return true;
        }

        /// <summary>
        /// Loads the voucher named by VSeries and txtVNumber with action 102, and returns false if
        /// nothing comes back.
        /// </summary>
        private bool GetViewData()
        {
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = "102";
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = VSeries;
            objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = "";
            JObject jsonObject = new JObject();
            jsonObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            DataSet ds = objTC.GetSharesClosing(jsonObject);
            // A null result, no tables or an empty first table all count as not found.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                XtraMessageBox.Show("Record Not Found", Text);
                return false;
            }
            TransId = Convert.ToString(ds.Tables[0].Rows[0]["TransId"]);
            // Table 0 fills date, branch, member and account. Throwaway editors stand in for
            // fields this screen does not show.
            objTC.RetriveTransactionShareClosingGeneralInfoSP(ds.Tables[0], deDate, lueBranch, new LookUpEdit(), new TextEdit(), lueMemberName, lueAccountNo, new TextEdit(), new MemoEdit(), IsUpdate);
            // Table 4 holds the transfers and table 5 the scroll number. Either table is skipped
            // when the result has fewer tables.
            if (ds.Tables.Count > 4)
                objTC.RetrivAccountTransferDetails(TransId, ds.Tables[4], gcTransfers, gvTransfers);
            // 130002 is the ADJ id. When neither setting is on, or table 5 is empty, ScrollNumber
            // keeps its previous value.
            if (ds.Tables.Count > 5 && ds.Tables[5].Rows.Count > 0 && (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130002).Status || FrmMainForm.lstFCDEnt.Find(p => p.Id == 130023).Status))
                ScrollNumber = Convert.ToInt32(ds.Tables[5].Rows[0]["ScrollNo"]);
            return true;
        }

        /// <summary>
        /// Confirms, asks for a comment, then sends one action-104 header per voucher in the list.
        /// </summary>
        private bool DeleteInfoNew(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            // Set before the comment dialog, so cancelling that dialog still leaves it set.
            IsClearData = true;
            FrmUpdateComment frm = new FrmUpdateComment();
            frm.ShowDialog();
            if (!frm.Status)
                return false;
            // The result of each call is not read, so true comes back once the loop ends. An empty
            // list returns true with nothing sent.
            for (int r = 0; r < LstTransId.Count; r++)
            {
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "104";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = LstTransId[r].VSeries;
                objGeneralHeaderEntity.VNumber = LstTransId[r].VNumber;
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                // The comment is sent only when the form is in update mode; otherwise it goes as
                // an empty string.
                objGeneralHeaderEntity.UpdateCommment = IsUpdate ? frm.Comment : "";
                JObject JTransaction = new JObject();
                JTransaction.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                objTC.GetSharesClosing(JTransaction);
            }
            return true;
        }
    }
}
