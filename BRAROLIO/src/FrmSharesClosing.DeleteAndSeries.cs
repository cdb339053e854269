/*
 * Deletes vouchers after the user confirms and enters a comment, refreshes the voucher-number
 * label when the series selection changes, and releases designer components on dispose. For
 * deletion, each voucher gets its own header with action code 104, which is sent as JSON through
 * objTC.GetSharesClosing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BRAROLIO
{
    public partial class FrmSharesClosing : DevExpress.XtraEditors.XtraForm
    {
        private bool DeleteInfoNew(List<DeleteVouchers> LstTransId)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to Delete ?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // This flag is set before the comment prompt, so it stays true even if the user
                // then cancels that dialog.
                IsClearData = true;
                string comment = string.Empty;

                FrmUpdateComment frm = new FrmUpdateComment();
                frm.ShowDialog();

                if (frm.Status)
                {
                    comment = frm.Comment;
                }
                else
                {
                    // Cancelling the comment dialog returns false before any voucher is sent.
                    return false;
                }

                for (int r = 0; r < LstTransId.Count; r++)
                {
                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    objGeneralHeaderEntity.Action = "104";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = LstTransId[r].VSeries;
                    objGeneralHeaderEntity.VNumber = LstTransId[r].VNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    // The comment is sent only when IsUpdate is set; otherwise an empty string
                    // goes.
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? comment : "";

                    JObject JTransaction = new JObject();
                    // The header is stored as a serialized JSON string value, not as a nested
                    // object.
                    JTransaction.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));

                    objTC.GetSharesClosing(JTransaction);
                }
                return true;
            }
            return false;
        }

        private void LUEVSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            VSeries = txtVSeries.Text;
            // The label is refreshed from TransType and the newly chosen series.
            lblMVno.Text =objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
