/*
 * Lets the user pick an installed font family and a size, previews the choice on a sample label,
 * and saves it through ReportController. Both constructors fill the lookup with MaterInfoEntity
 * rows whose Id and Name are both the family name, headed by a placeholder row with Id "-1". The
 * three-argument constructor also preselects a stored setting or a default. The Ok button
 * validates, asks for confirmation, packs the values into a GeneralHeaderEntity sent as JSON, and
 * records in IsStates whether the save succeeded.
 */
using DevExpress.XtraBars.Docking2010;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmReportFontSettings : DevExpress.XtraEditors.XtraForm
    {
        #region Defaults

        /// <summary>
        /// Both stay empty unless the three-argument constructor sets them; on save they are sent
        /// as VSeries and TransType.
        /// </summary>
        private string reportType = string.Empty;
        private string reportName = string.Empty;
        ReportController objRC = new ReportController();
        #endregion Defaults

        #region Constructor
        /// <summary>
        /// Unlike the three-argument constructor, this one attaches no key filter to the size box
        /// and selects no font, so the placeholder text shows until the user picks one.
        /// </summary>
        public FrmReportFontSettings()
        {
            InitializeComponent();

            List<string> installedFonts = new List<string>();
            List<MaterInfoEntity> HeadCombodt = new List<MaterInfoEntity>();
            
            foreach (System.Drawing.FontFamily font in System.Drawing.FontFamily.Families)
            {
                installedFonts.Add(font.Name);
            }
            if (installedFonts != null)
            {
                int i;

                for (i = 0; i < installedFonts.ToList().Count; i++)
                {
                    var obj = new MaterInfoEntity();
                    obj.Id = installedFonts[i];
                    obj.Name = installedFonts[i];

                    HeadCombodt.Add(obj);
                }
            }
            var objHF = new MaterInfoEntity();
            objHF.Id = "-1";
            objHF.Name = "Select";
            // The placeholder goes first in the list; its Id "-1" is the value that the save check
            // and the preview handlers treat as no font chosen.
            HeadCombodt.Insert(0, objHF);
            lueFontName.Properties.DataSource = HeadCombodt;
            lueFontName.Properties.DisplayMember = "Name";
            lueFontName.Properties.ValueMember = "Id";           
            lueFontName.Properties.PopulateColumns();
            lueFontName.Properties.ForceInitialize();
            // The key returned here is discarded; the "Select" text appears only because NullText
            // is shown while EditValue is null.
            this.lueFontName.Properties.GetKeyValueByDisplayText("Select");
            lueFontName.Properties.NullText = "Select";

        }
        /// <summary>
        /// lstRFSE must not be null; only its first entry is read, and an entry with an empty
        /// FontName falls back to the default font.
        /// </summary>
        public FrmReportFontSettings(string RN, string RT, List<ReportFontSettingDetailsEntity> lstRFSE)
        {
            InitializeComponent();
            reportName = RN;
            reportType = RT;
            List<string> installedFonts = new List<string>();
            List<MaterInfoEntity> HeadCombodt = new List<MaterInfoEntity>();

            foreach (System.Drawing.FontFamily font in System.Drawing.FontFamily.Families)
            {
                installedFonts.Add(font.Name);
            }
            if (installedFonts != null)
            {
                int i;

                for (i = 0; i < installedFonts.ToList().Count; i++)
                {
                    var obj = new MaterInfoEntity();
                    obj.Id = installedFonts[i];
                    obj.Name = installedFonts[i];

                    HeadCombodt.Add(obj);
                }
            }
            // The digit filter is attached only in this constructor.
            txtFontSize.KeyPress += new KeyPressEventHandler(GridAmount_KeyPress);
            var objHF = new MaterInfoEntity();
            objHF.Id = "-1";
            objHF.Name = "Select";
            HeadCombodt.Insert(0, objHF);
            lueFontName.Properties.DataSource = HeadCombodt;
            lueFontName.Properties.DisplayMember = "Name";
            lueFontName.Properties.ValueMember = "Id";
            lueFontName.Properties.PopulateColumns();
            lueFontName.Properties.ForceInitialize();
            if (lstRFSE.Count > 0 && lstRFSE[0].FontName!=string.Empty)
            {
                // The stored name is matched against display text, and because Id equals Name for
                // font rows, the key found is the same family name.
                lueFontName.EditValue = lueFontName.Properties.GetKeyValueByDisplayText(lstRFSE[0].FontName);
                txtFontSize.Text = lstRFSE[0].FontSize.ToString();

            }
            else
            {
                // The default size of 9 is the lowest size the Ok button accepts.
                lueFontName.EditValue = lueFontName.Properties.GetKeyValueByDisplayText("Palatino Linotype");
                txtFontSize.Text = "9";
            }
            
        }

        /// <summary>
        /// Lets through digits (codes 48 to 57), backspace (8) and '.', and swallows every other
        /// key. Repeated dots still pass, so "1.2.3" can be typed and is rejected only later by the
        /// parse on save.
        /// </summary>
        private void GridAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
            {
                if (e.KeyChar != '.')
                    e.Handled = true;
            }
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// Set to true only after a successful save and to false on Close, so the caller can read
        /// it once the dialog has closed.
        /// </summary>
        public bool IsStates { get; set; }

        #endregion

        #region Methods

      
        #endregion Methods

        #region Events
        private void windowsUIButtonPanel1_ButtonClick(object sender, ButtonEventArgs e)
        {

            string tag;
            // The Tag is "Ok" or "Close", as set on the two buttons in the designer.
            tag = ((WindowsUIButton)e.Button).Tag.ToString();


            switch (tag)
            {
                case "Ok":
                    if (lueFontName.EditValue == null || lueFontName.EditValue.ToString() == "-1")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Enter Valid Font Name", this.Text);
                        return;
                    }

                    decimal fontSize;
                    // The range is inclusive: "9.5" is accepted and "16" is rejected. The parse
                    // uses the current culture.
                    if (txtFontSize.Text == string.Empty || !decimal.TryParse(txtFontSize.Text, out fontSize) || fontSize < 9 || fontSize > 15)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Enter Valid Font Size Between 9 to 15", this.Text);
                        return;
                    }
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to save ?", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Existing fields are reused to carry the setting: TransType holds the
                        // report name, VSeries the report type, UserId the font name and Customer
                        // the size text. The header is serialized to a string, so "Header" holds
                        // JSON text rather than a nested object.
                        GeneralHeaderEntity HeaderInfo = new GeneralHeaderEntity();
                        HeaderInfo.Action = "101";
                        HeaderInfo.TransType = reportName;
                        HeaderInfo.VSeries = reportType;
                        HeaderInfo.UserId = lueFontName.EditValue.ToString();
                        HeaderInfo.Customer = txtFontSize.Text;
                        JObject jo = new JObject();
                        jo.Add("Header", JsonConvert.SerializeObject(HeaderInfo));
                        string ErrMsg = objRC.InsertReportFontSettingDetails(jo);

                        // Any reply other than exactly "Success" leaves the form open with no
                        // message, and IsStates keeps its earlier value.
                        if (ErrMsg == "Success")
                        {
                            System.Windows.Forms.MessageBox.Show(" Saved Sucessfully ");
                            IsStates = true;
                            this.Close();
                        }
                    }

                    break;

                case "Close":
                    IsStates = false;
                    this.Close();
                    break;
            }
        }
        /// <summary>
        /// This handler and the size handler use the same test, so a change to either input redraws
        /// the preview with the current value of the other. The preview only needs a size above 0,
        /// so it can show sizes outside the 9 to 15 range that saving rejects.
        /// </summary>
        private void lueFontName_EditValueChanged(object sender, EventArgs e)
        {
            decimal fontSize;
            if (lueFontName.EditValue != null && lueFontName.EditValue.ToString() != "-1" && txtFontSize.Text != string.Empty && decimal.TryParse(txtFontSize.Text, out fontSize) && fontSize > 0)
            {
                lblFonttest.Font = new System.Drawing.Font(lueFontName.EditValue.ToString(), (float)fontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }
        }

        private void txtFontSize_EditValueChanged(object sender, EventArgs e)
        {
            decimal fontSize;
            if (lueFontName.EditValue != null && lueFontName.EditValue.ToString() != "-1" && txtFontSize.Text != string.Empty && decimal.TryParse(txtFontSize.Text, out fontSize) && fontSize > 0)
            {
                lblFonttest.Font = new System.Drawing.Font(lueFontName.EditValue.ToString(), (float)fontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }
        }
        #endregion Events
    }
}
