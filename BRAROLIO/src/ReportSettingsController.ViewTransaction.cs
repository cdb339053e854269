using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace BRAROLIO
{
    public partial class ReportSettingsController
    {
        /// <summary>
        /// Opens the voucher behind a report row. VNo is the series and the number split at the last
        /// space; the voucher's TransType is the menu id of the screen that made it, which opens as
        /// from the menu and shows the voucher as when its number is typed and left.
        /// </summary>
        public void ViewTransaction(string VNo)
        {
            string VN = Convert.ToString(VNo).Trim();
            int index = VN.LastIndexOf(' ');
            string VSeries = index > 0 ? VN.Substring(0, index).Trim() : string.Empty;
            int VNumber;
            if (!int.TryParse(VN.Substring(index + 1), out VNumber))
                return;
            DataTable dt = GetDataTableUsingParams("select top 1 TransType from [10001_TransIDDetails] where VSeries=@VSeries and VNumber=@VNumber order by InDate desc",
                new SqlParameter("@VSeries", VSeries), new SqlParameter("@VNumber", VNumber));
            if (dt.Rows.Count == 0)
                return;

            GalleryItem item = new GalleryItem();
            item.Caption = VN;
            item.Tag = Convert.ToString(dt.Rows[0]["TransType"]);
            FrmLogin.objFrmMainForm.TransactionsGalleryButtonItemClick(FrmLogin.objFrmMainForm, new GalleryItemClickEventArgs(item, null));
            Form frm = FrmLogin.objFrmMainForm.ActiveMdiChild;
            if (frm == null)
                return;
            foreach (string Name in new string[] { "LUEVSeries", "txtVSeries" })
                foreach (Control ctl in frm.Controls.Find(Name, true))
                    ctl.Text = VSeries;
            Control[] txtVNumber = frm.Controls.Find("txtVNumber", true);
            if (txtVNumber.Length > 0)
            {
                txtVNumber[0].Text = VNumber.ToString();
                txtVNumber[0].Focus();
                frm.SelectNextControl(frm.ActiveControl, true, true, true, true);
            }
        }
    }
}
