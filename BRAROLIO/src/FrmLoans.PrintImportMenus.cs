/*
 * Menu and button handlers for the loan form build a print query for the voucher on screen, open
 * dialogs and reports, and move between voucher records. Handlers that load a loan write the
 * voucher series and number into the text boxes and then call txtVNumber_Leave directly, so every
 * load goes through that one handler. objPD is created once per form instance and serves each
 * print-design request. Both member-number handlers use report id "332007".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DevExpress.XtraEditors;

namespace BRAROLIO
{
    public partial class FrmLoans : DevExpress.XtraEditors.XtraForm
    {
        PrintDetailsController objPD = new PrintDetailsController();

        private void brAddPrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StringBuilder rptQrystr = new StringBuilder();
            // Loan, transaction-id and general-info rows are joined on TransId, and the voucher
            // series and number are filtered through parameters; dates use SQL Server style 105
            // (dd-mm-yyyy).
            rptQrystr.AppendLine(" select convert(nvarchar(50), g.Date,105)[Date],td.VSeries+' '+CONVERT(nvarchar(50),td.Vnumber)[VNO],dbo.GetNamebyId(g.Branch)[Branch] ");
            rptQrystr.AppendLine(" ,dbo.GetNamebyId(g.AccountId)[Customer],dbo.GetNamebyId(ls.LoanType)[LoanType],ls.LoanAmount,ls.Tenure,convert(nvarchar(50),ls.LoanDate,105)[LoanDate],ls.EMI,g.Remarks ");
            rptQrystr.AppendLine(" from [13001_LoanGeneralDetails] ls inner join [10001_TransIDDetails] td on ls.TransId=td.TransId inner join [10001_GeneralInfoDetails] g on g.TransId=ls.TransId ");
            rptQrystr.AppendLine(" where td.Vseries=@VS and td.vnumber=@VN ");
            int vno;
            // Non-numeric voucher text such as "abc" falls back to 1, so the @VN parameter is
            // always a valid int.
            if (!int.TryParse(txtVNumber.Text, out vno))
            {
                vno = 1;
            }
            DataSet ds = new DataSet();
            // A null series is sent as an empty string; the single result table becomes the sample
            // data for the designer.
            ds.Tables.Add(objTC.GetDataTableUsingParams(rptQrystr.ToString(), new SqlParameter("@VS", txtVSeries.Text ?? string.Empty), new SqlParameter("@VN", vno)));
            // The query text goes along with the data and TransType, so the designer receives both
            // the SQL and the rows it produced.
            objPD.CreateReportDesign(rptQrystr.ToString(), ds, TransType);
        }

        private void brDeletePrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XFrmDeleteorUpdatePrintFormat Frm = new XFrmDeleteorUpdatePrintFormat(TransType);
            Frm.ShowDialog();
        }

        private void InsuranceDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // If the tab page has been removed from tcOpeningDetails, the click does nothing.
            if (this.tcOpeningDetails.TabPages.Contains(this.tbInsuranceDetails))
            {
                this.tcOpeningDetails.SelectedTabPage = this.tbInsuranceDetails;
                this.gvInsuranceDetails.Focus();
            }
        }

        private void btnOthers_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.tcOpeningDetails.TabPages.Contains(this.tbOther))
            {
                this.tcOpeningDetails.SelectedTabPage = this.tbOther;
                this.gvOtherDetails.Focus();
            }
        }

        private void brImportOpeningBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmImportAllLoans frm = new FrmImportAllLoans();
            frm.ShowDialog();
        }

        private void brImportGoldLoans_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmImportAllLoans frm = new FrmImportAllLoans();
            frm.ShowDialog();
        }

        private void brCustomerCreation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCustomerCreation frm = new FrmCustomerCreation();
            frm.ShowDialog();
        }

        private void btnAccountdetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmAccountDetails objFrmAccountDetails = new FrmAccountDetails();
            objFrmAccountDetails.ShowDialog();
        }

        private void ShowScrollDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmScrollAdjustedDetails ObjFrmScrollAdjustedDetails = new FrmScrollAdjustedDetails(TransId, lblCaption.Text);
            // Status is read right after construction and decides whether the dialog opens at all;
            // when it is false, only the message is shown.
            if (ObjFrmScrollAdjustedDetails.Status)
            {
                ObjFrmScrollAdjustedDetails.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show("Scroll Not Passed", lblCaption.Text);
            }
        }

        /// <summary>
        /// Changes the member number of the loan on screen, as the Loan Balances report (332007)
        /// does.
        /// </summary>
        private void brUpdateMemberNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty account number stops here with a prompt that names the label's current
            // text.
            if (string.IsNullOrEmpty(txtAccountNo.Text))
            {
                XtraMessageBox.Show("Please Enter " + lblAccountNo.Text, this.Text);
                return;
            }
            FrmUpdateMemberShipNo frm = new FrmUpdateMemberShipNo("332007", txtAccountNo.Text);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the Loan Balances report, whose rows change their member numbers on right click.
        /// </summary>
        private void brUpdateMemberNos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The static FrmMainForm.objFrmReportViewer is overwritten each time, and the new
            // viewer opens as an MDI child of the main form.
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332007", "Loan Balances");
            FrmMainForm.objFrmReportViewer.Text = "Loan Balances";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }

        private void pedBackward_Click(object sender, EventArgs e)
        {
            int number = 0;
            // In update mode the shown number steps back by one (5 becomes 4); in new mode lblMVno
            // is used as it is (7 stays 7). Convert.ToInt32 throws on non-numeric text.
            if (IsUpdate && !string.IsNullOrEmpty(txtVNumber.Text))
            {
                number = Convert.ToInt32(txtVNumber.Text) - 1;
            }
            else if (!IsUpdate && !string.IsNullOrEmpty(lblMVno.Text))
            {
                number = Convert.ToInt32(lblMVno.Text);
            }
            // Zero or below, including when both fields are empty, means there is no earlier
            // voucher to load.
            if (number > 0)
            {
                txtVNumber.Text = number.ToString("0");
                // Loading reuses the voucher-number leave handler.
                txtVNumber_Leave(txtVNumber, e);
            }
            else
            {
                XtraMessageBox.Show("This is frist Record");
            }
        }

        /// <summary>
        /// The loan chosen in the account search is shown through its voucher series and number.
        /// </summary>
        private void lueGIAccountNo_Leave(object sender, EventArgs e)
        {
            // This is skipped when check is set, when nothing is selected, or when the selected
            // value is "-1".
            if (!check && lueGIAccountNo.EditValue != null && Convert.ToString(lueGIAccountNo.EditValue) != "-1")
            {
                string VS = "";
                int VN = 0;
                // VS and VN come back by ref; VN stays 0 when no voucher is found, and then
                // nothing on screen changes.
                objTC.GetAccountNoVseriesAndVnumber(lueGIAccountNo.Text, ref VS, ref VN);
                if (VN > 0)
                {
                    // Both series controls and VSeries are set before the number, so
                    // txtVNumber_Leave reads the new series.
                    VSeries = VS;
                    txtVSeries.Text = VS;
                    LUEVSeries.Text = VS;
                    txtVNumber.Text = VN.ToString();
                    txtVNumber_Leave(txtVNumber, e);
                }
            }
        }
    }
}
