/*
 * Shows the logged-in company's record in read-only fields and lets the user change only the
 * display name. The Load handler fills every field from the company detail service, and the save
 * button checks the name, asks for confirmation and then writes it through the transaction
 * controller.
 */
using DevExpress.XtraEditors;
using Entities;
using Services;
using System;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Company properties (100002): the logged-in company's details; only its display name can be
    /// changed.
    /// </summary>
    public partial class FrmCompanyProperties : DevExpress.XtraEditors.XtraForm
    {
        private TransactionController objTC = new TransactionController();

        public FrmCompanyProperties()
        {
            InitializeComponent();
        }

        private void FrmCompanyProperties_Load(object sender, EventArgs e)
        {
            CompanyDetailEntity objCompany = ConnectionController.Get<CompanyDetailService>().GetCompanyDetailById(FrmLogin.CompanyId);
            // With no record for the company id, every field stays blank but the form still opens.
            if (objCompany == null)
                return;
            txtCompanyName.Text = objCompany.CompanyName;
            txtShortName.Text = objCompany.ShortName;
            txtDBName.Text = objCompany.DBName;
            txtFromDate.Text = objCompany.FromDate.ToString("dd-MM-yyyy");
            txtToDate.Text = objCompany.ToDate.ToString("dd-MM-yyyy");
            txtDisplayName.Text = objCompany.DisplayName;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty. The trimmed value is what gets saved.
            if (txtDisplayName.Text.Trim() == string.Empty)
            {
                XtraMessageBox.Show("Enter the Display Name", this.Text);
                return;
            }
            if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            objTC.updateCompanyDetailForDisplayname(FrmLogin.CompanyId, txtDisplayName.Text.Trim());
            XtraMessageBox.Show("Saved", this.Text);
        }
    }
}
