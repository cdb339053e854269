/*
 * Opens the modal dialogs for deleting print formats and for SMS types, each given only the
 * transaction type, and handles the branch change that picks a new voucher's series. The branch
 * handler asks the feature controller for the series of the financial year, branch, role and user.
 * When one is returned, it updates VSeries, txtVSeries and the next-number label that Clear and
 * SaveInfo rely on.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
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
            // Runs only for a new voucher, not while a voucher loads, and only when a branch is
            // chosen; a branch with no series configured keeps the current series.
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
    }
}
