using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using Entities;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;
using System;
using TestWebApi;

namespace BRAROLIO
{
    public partial class FrmReceipts
    {
        private void brAddPrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StringBuilder rptQrystr = new StringBuilder();
            rptQrystr.AppendLine(" select convert(nvarchar(50), g.Date,105)[Date],td.VSeries+' '+CONVERT(nvarchar(50),td.Vnumber)[VNO],dbo.GetNamebyId(g.Branch)[Branch] ");
            rptQrystr.AppendLine(" ,dbo.GetNamebyId(g.AccountId)[Customer],dbo.GetNamebyId(ls.LoanType)[LoanType],ls.LoanAmount,ls.Tenure,convert(nvarchar(50),ls.LoanDate,105)[LoanDate],ls.EMI,g.Remarks ");
            rptQrystr.AppendLine(" from [13001_LoanGeneralDetails] ls inner join [10001_TransIDDetails] td on ls.TransId=td.TransId inner join [10001_GeneralInfoDetails] g on g.TransId=ls.TransId ");
            rptQrystr.AppendLine(" where td.Vseries=@VS and td.vnumber=@VN ");
            int vno;
            if (!int.TryParse(txtVNumber.Text, out vno))
            {
                vno = 1;
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(objTC.GetDataTableUsingParams(rptQrystr.ToString(), new SqlParameter("@VS", txtVSeries.Text ?? string.Empty), new SqlParameter("@VN", vno)));
            objPD.CreateReportDesign(rptQrystr.ToString(), ds, TransType);
        }

        private void brDeletePrintFormat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XFrmDeleteorUpdatePrintFormat Frm = new XFrmDeleteorUpdatePrintFormat(TransType);
            Frm.ShowDialog();
        }

        private void brSMS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType frmCreateSMSType = new FrmCreateSMSType(TransType, true);
            frmCreateSMSType.ShowDialog();
        }

        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            if (!check && !IsUpdate && lueBranch.EditValue != null && Convert.ToString(lueBranch.EditValue) != "-1")
            {
                string VoucherSeries = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (!string.IsNullOrEmpty(VoucherSeries))
                {
                    VSeries = VoucherSeries;
                    txtVSeries.Text = VSeries;
                    lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
                }
            }
        }

        private void pedBackward_Click(object sender, EventArgs e)
        {
            int vno = string.IsNullOrEmpty(txtVNumber.Text) ? objTC.GetMaxNumberDetails(TransType, VSeries) + 1 : Convert.ToInt32(txtVNumber.Text);
            if (vno > 1)
            {
                txtVNumber.Text = (vno - 1).ToString();
                txtVNumber_Leave(txtVNumber, e);
            }
        }

        private void pedForward_Click(object sender, EventArgs e)
        {
            int vno = string.IsNullOrEmpty(txtVNumber.Text) ? 0 : Convert.ToInt32(txtVNumber.Text);
            if (vno < objTC.GetMaxNumberDetails(TransType, VSeries))
            {
                txtVNumber.Text = (vno + 1).ToString();
                txtVNumber_Leave(txtVNumber, e);
            }
        }

        private void tbtnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmMainForm.objFrmReportViewer = new FrmReportViewer("331016", "Loans Report");
            FrmMainForm.objFrmReportViewer.Text = "Loans Report";
            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
            FrmMainForm.objFrmReportViewer.Show();
        }
    }
}
