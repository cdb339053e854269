/*
 * Reads and saves one SMS API configuration text through UsersController.IorUSMSAPIConfiguration,
 * sending a JSON object whose "Header" property holds a serialized GeneralHeaderEntity. The
 * entity's Action code selects the operation: "101" on form load to read, "102" on Save to write
 * the memo text. Load fills the memo from the first row's "API" column, and Save reports success
 * only when the first cell of the first table reads "Success".
 */
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmSMSAPIConfiguration : DevExpress.XtraEditors.XtraForm
    {
        public FrmSMSAPIConfiguration()
        {
            InitializeComponent();
        }
        UsersController objUC = new UsersController();

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The Tag values "Save" and "Close" come from the designer's button definitions and
            // must match the case labels below.
            string buttonTag = ((DevExpress.XtraBars.Docking2010.WindowsUIButton)e.Button).Tag.ToString();

            switch (buttonTag)
            {
                case "Save":
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to Save?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        GeneralHeaderEntity pBE = new GeneralHeaderEntity();

                        // Action "102" marks a write, and the memo text travels in UpdateCommment.
                        pBE.Action = "102";
                        pBE.UpdateCommment = txtAPI.Text;


                        JObject dynJsonObj = new JObject();
                        // The value is the entity already serialized to a JSON string, so the
                        // header arrives as a string nested inside the outer object.
                        dynJsonObj.Add("Header", JsonConvert.SerializeObject(pBE));
                        DataSet ds = objUC.IorUSMSAPIConfiguration(dynJsonObj);

                        if (ds.Tables.Count > 0 && Convert.ToString(ds.Tables[0].Rows[0][0]) == "Success")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Data Saved");
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Data not Saved");
                        }
                    }
                    break;

                case "Close":

                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to close?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        this.Close();
                    }
                    break;

                default:
                    break;
            }
        }

        private void FrmSMSAPIConfiguration_Load(object sender, EventArgs e)
        {
            GeneralHeaderEntity pBE = new GeneralHeaderEntity();

            pBE.Action = "101";

            JObject dynJsonObj = new JObject();
            dynJsonObj.Add("Header", JsonConvert.SerializeObject(pBE));
            DataSet ds = objUC.IorUSMSAPIConfiguration(dynJsonObj);

            // With no table or no row, the memo keeps its empty initial text.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                txtAPI.Text = Convert.ToString(ds.Tables[0].Rows[0]["API"]);

            }
        }
    }
}
