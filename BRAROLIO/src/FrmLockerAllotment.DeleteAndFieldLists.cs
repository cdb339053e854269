/*
 * When the locker type changes, the form loads that type's details and, unless check is set, fills
 * the account number from a series looked up by branch, locker type and date, opening the series
 * configuration dialog once if none is found. Deletion asks for confirmation and a comment, then
 * sends one header per selected voucher with action "104" through GetLockerAllotment. Helper
 * methods expose label and control pairs for member and nominee fields, and a toolbar item opens
 * the report viewer as an MDI child.
 */
using DevExpress.XtraEditors.Controls;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace BRAROLIO
{
    public partial class FrmLockerAllotment : DevExpress.XtraEditors.XtraForm
    {      
        //==========================================================================================================================
        #region Events

        #region LockerType EditValueChanged
        private void lueAccountType_EditValueChanged(object sender, EventArgs e)
        {
            // Both null and DBNull mean no locker type is selected, so nothing is retrieved.
            if (lueLockerType.EditValue != DBNull.Value && lueLockerType.EditValue != null)
            {
                objC13001_AccountTypeDetailsEntitty = objMC.RetriveAccountTypeDetails(lueLockerType.EditValue.ToString());

                // "-1" counts as no selection for branch or locker type; while check is true the
                // account number is left as it is.
                if (!this.check && lueBranch.EditValue != null && Convert.ToString(lueBranch.EditValue) != "-1" && Convert.ToString(lueLockerType.EditValue) != "-1")
                {
                        // Only the date part of deDate is passed, so the time of day does not
                        // change the lookup.
                        string MemberNo = objTC.GetAccountNoForLocker(Convert.ToString(lueBranch.EditValue), Convert.ToString(lueLockerType.EditValue), deDate.DateTime.Date);
                        if (!string.IsNullOrEmpty(MemberNo))
                        {
                            txtAccountNo.Text = MemberNo;
                        }
                        else
                        {

                        // With no series found, the configuration dialog is shown modally and the
                        // lookup is retried only if it reports Status true.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Assign Series For LockerType", this.Text);
                        FrmSocitiesConfig objFrmSocitiesConfig = new FrmSocitiesConfig(true);
                        objFrmSocitiesConfig.ShowDialog();
                        if (objFrmSocitiesConfig.Status)
                        {
                            MemberNo = objTC.GetAccountNoForLocker(Convert.ToString(lueBranch.EditValue), Convert.ToString(lueLockerType.EditValue), deDate.DateTime.Date);

                            // If the retry still returns nothing, the account number box keeps its
                            // previous text.
                            if (!string.IsNullOrEmpty(MemberNo))
                            {
                                txtAccountNo.Text = MemberNo;
                            }
                        }
                        else
                        {
                            // MemberNo is empty on this path, so the account number box is
                            // cleared.
                            txtAccountNo.Text = MemberNo;
                        }
                    }
                }
            }
        }
        #endregion
        #endregion
        //==========================================================================================================================
        #region Functions

        #region Delete Function
        private bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            // Answering No returns false before any state is touched.
            if ((DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to Delete ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                // IsClearData is set before the comment dialog, so it stays true even when that
                // dialog is cancelled.
                IsClearData = true;
                string UpdateComment = string.Empty;
                FrmUpdateComment objFrmUpdateComment = new FrmUpdateComment();
                objFrmUpdateComment.ShowDialog();
                // Cancelling the comment dialog aborts the deletion before any voucher is sent.
                if (objFrmUpdateComment.Status)
                {
                    UpdateComment = objFrmUpdateComment.Comment;
                }
                else
                {
                    return false;
                }
                // One call is made per voucher; an empty list sends nothing and still returns
                // true.
                for (int i = 0; i < LstTransId.Count; i++)
                {
                    // A fresh entity each pass keeps values from the previous voucher from
                    // carrying over.
                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    objGeneralHeaderEntity.Action = "104";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = LstTransId[i].VSeries;
                    objGeneralHeaderEntity.VNumber = LstTransId[i].VNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    // The comment is sent only when IsUpdate is true, otherwise as an empty
                    // string.
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate == true ? UpdateComment : "";
                    JObject jObject = new JObject();
                    // The header is serialized to a JSON string and stored as a string value under
                    // "Header", so the receiver gets nested JSON text.
                    jObject.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    objTC.GetLockerAllotment(jObject);
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region Member List regions

        public List<DevExpress.XtraEditors.LabelControl> MemberLables()
        {
            // Labels and controls are returned in matching order, so index 0 of each list belongs
            // together.
            return new List<DevExpress.XtraEditors.LabelControl>() { lblMemberNo, lblMemberName };
        }
        public List<Control> MemberControls()
        {
            return new List<Control>() { lueMemberNo, lueMemberName };
        }
        #endregion

        #region Nominee List regions

        public List<DevExpress.XtraEditors.LabelControl> NomineeLables()
        {
            return new List<DevExpress.XtraEditors.LabelControl>() { lblNomineeName, lblRelation };
        }
        public List<Control> NomineeControls()
        {
            return new List<Control>() { txtNomineeName, txtRelation };
        }
        #endregion
        #endregion
        //==========================================================================================================================
        private void btbnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
                // The new viewer replaces whatever the shared static field
                // FrmMainForm.objFrmReportViewer held before.
                FrmMainForm.objFrmReportViewer = new FrmReportViewer("337001","Locker Allotment Report");
                FrmMainForm.objFrmReportViewer.Text = "Locker Allotment Report";
                FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                FrmMainForm.objFrmReportViewer.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, hence the check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
