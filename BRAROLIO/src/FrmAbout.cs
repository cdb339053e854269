using System;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Help, About: the program's name and version with the session's company, financial year,
    /// user and licence expiry date.
    /// </summary>
    public partial class FrmAbout : DevExpress.XtraEditors.XtraForm
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            lblProductValue.Text = Application.ProductName;
            lblVersionValue.Text = Application.ProductVersion;
            lblCompanyValue.Text = FrmLogin.CName;
            lblFinancialYearValue.Text = FrmLogin.FinancialYear + " (" + FrmLogin.StartDate.ToString("dd-MM-yyyy") + " - " + FrmLogin.EndDate.ToString("dd-MM-yyyy") + ")";
            lblUserValue.Text = FrmLogin.LogInUserName;
            lblExpiryValue.Text = FrmMainForm.ExpiryDate.ToString("dd-MM-yyyy");
        }
    }
}
