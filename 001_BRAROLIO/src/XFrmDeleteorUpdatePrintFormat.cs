using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// Deletes a print format of a transaction type, with its additional and language details.
    /// </summary>
    public partial class XFrmDeleteorUpdatePrintFormat : XtraForm
    {
        TransactionController objTC = new TransactionController();

        string strTransType;

        public XFrmDeleteorUpdatePrintFormat(string TransType)
        {
            InitializeComponent();
            strTransType = TransType;
        }

        private void XFrmDeleteorUpdatePrintFormat_Load(object sender, EventArgs e)
        {
            LoadFormatTypes();
        }

        private void LoadFormatTypes()
        {
            objTC.loadLookUpEditForFormatType(lueFormatType, strTransType);
            lueFormatType.EditValue = "-1";
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Delete":
                    string FormatType = Convert.ToString(lueFormatType.EditValue);
                    if (string.IsNullOrEmpty(FormatType) || FormatType == "-1")
                    {
                        XtraMessageBox.Show("Please Select Format Type", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (XtraMessageBox.Show("Do you want to Delete " + FormatType + " ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    objTC.DeleteAdditionalPrintFormatDetails(FormatType, strTransType);
                    objTC.DeletePrintFormatLanguageDetails(FormatType, strTransType);
                    if (objTC.DeletePrintFormatDetails(FormatType, strTransType))
                        XtraMessageBox.Show("Deleted Successfully", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        XtraMessageBox.Show("Print Format not deleted", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LoadFormatTypes();
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}
