/*
 * Lets the user set, for the current company, the display name shown for one original caption. On
 * load it reads any stored display name for that caption and company. Translate fills the box
 * through objTranslator, using the DefaultValue of the main form's entry with Id 100011 as the
 * target language. Save replaces the stored record by deleting the caption-and-company row and
 * inserting a new one, then closes the form.
 */
using DevExpress.XtraEditors;
using Entities;
using Services;
using System;
using System.Linq;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// The text shown in place of a caption for the company. Translate fills it through the
    /// translator in the language of feature 100011; Save keeps it, one per caption and company.
    /// </summary>
    public partial class FrmTranslateText : XtraForm
    {
        TestWebApi.Controllers.UserController objUC = new TestWebApi.Controllers.UserController();
        Translator objTranslator = new Translator();

        string strOriginalName;

        /// <summary>
        /// OriginalName is kept in strOriginalName, which load, Translate and Save all use as the
        /// key; the read-only box only shows it.
        /// </summary>
        public FrmTranslateText(string OriginalName)
        {
            InitializeComponent();
            strOriginalName = OriginalName;
            txtOriginalName.Text = OriginalName;
        }

        private void FrmTranslateText_Load(object sender, EventArgs e)
        {
            try
            {
                // Several companies may have a row for the same caption, so the first row whose
                // CompanyName equals FrmLogin.CompanyId is taken. If there is none, or if the
                // lookup throws, the display box stays empty.
                TranslateTextDetailsEntity objTT = ConnectionController.Get<TranslateTextDetailServices>().GetTranslateTextDetails(strOriginalName).FirstOrDefault(p => p.CompanyName == FrmLogin.CompanyId);
                if (objTT != null)
                    txtDisplayName.Text = objTT.DisplayName;
            }
            catch (Exception)
            {
            }
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Translate":
                    // lstFCDEnt may not be loaded yet, so a null list is treated like a missing
                    // entry, and the user is asked to set the language instead of translating.
                    FeatureConfigarationDetailEntity objLanguage = FrmMainForm.lstFCDEnt == null ? null : FrmMainForm.lstFCDEnt.Find(p => p.Id == 100011);
                    if (objLanguage == null || string.IsNullOrEmpty(objLanguage.DefaultValue))
                    {
                        XtraMessageBox.Show("Please set the Language", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // The translation overwrites whatever is in the display box; nothing is stored
                    // until Save.
                    txtDisplayName.Text = objTranslator.Translate(strOriginalName, objLanguage.DefaultValue);
                    break;
                case "Save":
                    if (string.IsNullOrWhiteSpace(txtDisplayName.Text))
                    {
                        XtraMessageBox.Show("Please Enter Display Name", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtDisplayName.Focus();
                        return;
                    }
                    // Deleting first keeps at most one record per caption and company. The
                    // inserted text is trimmed, so "  Hola " is stored as "Hola".
                    objUC.DeleteTranslateTextDetailsByNameAndCompany(strOriginalName, FrmLogin.CompanyId);
                    TranslateTextDetailsEntity objNew = new TranslateTextDetailsEntity();
                    objNew.CompanyName = FrmLogin.CompanyId;
                    objNew.OriginalName = strOriginalName;
                    objNew.DisplayName = txtDisplayName.Text.Trim();
                    objUC.InsertTranslateTextDetailsEntity(objNew);
                    XtraMessageBox.Show("Saved Successfully", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    break;
                case "Close":
                    this.Close();
                    break;
            }
        }
    }
}
