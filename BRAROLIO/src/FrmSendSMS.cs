/*
 * Sends one or two prefilled SMS messages by filling a stored HTTP GET template and downloading
 * the reply, then records the sent texts. A caller fills the private recipient fields through a
 * DataReq overload before the form is shown. FrmSendSMS_Load then copies them into the disabled
 * controls and makes sure a template exists, showing FrmSMSAPIConfiguration if none is stored.
 * APIInfo1 holds that template, and Send copies it into APIInfo for each recipient, swaps in the
 * placeholders and calls the service. Replies set a counter and Phone1ISSave/Phone2ISSave, which
 * decide whether status rows are inserted through ReportSettingsController and what DStatus
 * reports.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraEditors;
using System.Net;
using Entities;
using System.Data;
using System.Transactions;
using DevExpress.XtraBars.Docking2010;

namespace BRAROLIO
{
    public partial class FrmSendSMS : DevExpress.XtraEditors.XtraForm
    {
        public int portNo = 3;
        public int buadRate = 115200;

        FeatureController oFeatureController = new FeatureController();
        private FrmSMSAPIConfiguration con = new FrmSMSAPIConfiguration();
        TransactionController objTC = new TransactionController();
        private string msg;
        private string message;
        private string PHNO;

        /// <summary>
        /// Per-recipient working copy of the template. Both Send branches reset it from APIInfo1
        /// first, so values filled in for one recipient never carry into the next.
        /// </summary>
        string APIInfo = string.Empty;
        private string Transaction;
        private string UserName;
        private string Value;
        /// <summary>
        /// Template text read from RetriveSMSAPIConfiguration, holding the &lt;PhoneNo&gt; and
        /// &lt;Message&gt; placeholders that Send looks for. It is empty when no entity or no API
        /// text is stored.
        /// </summary>
        string APIInfo1 = string.Empty;
        /// <summary>
        /// Values for the first and second recipient, set by DataReq and copied to the controls in
        /// Load. A second recipient counts as absent when PHNO2 is string.Empty.
        /// </summary>
        string msg1;
        string msg2;
        string PHNO1;
        string PHNO2;
        ReportSettingsController objRC = new ReportSettingsController();
        string UserName1;
        string UserName2;
        /// <summary>
        /// Backing field for DStatus. Send sets it to true when at least one request returned a
        /// reply, and to false when none did. A confirmed Close also sets it to false.
        /// </summary>
        public bool _DStatus;

        public FrmSendSMS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs on first show, so DataReq must be called before Show or ShowDialog, or the
        /// controls get the unset fields.
        /// </summary>
        private void FrmSendSMS_Load(object sender, EventArgs e)
        {
            C10001_SMSAPIConfigurationEntity entAPI = objTC.RetriveSMSAPIConfiguration();
            this.APIInfo1 = entAPI != null && entAPI.API != null ? entAPI.API : string.Empty;

            // With nothing stored, the configuration dialog is shown modally and the store is read
            // again. If the user still saves nothing, APIInfo1 stays empty.
            if (string.IsNullOrEmpty(this.APIInfo1))
            {
                FrmSMSAPIConfiguration frmSMSAPIConfiguration = new FrmSMSAPIConfiguration();
                frmSMSAPIConfiguration.ShowDialog();

                C10001_SMSAPIConfigurationEntity entnewAPI = objTC.RetriveSMSAPIConfiguration();
                this.APIInfo1 = entnewAPI != null && entnewAPI.API != null ? entnewAPI.API : string.Empty;
            }

            // The LblMobileNumber labels show the customer names found by DataReq, not numbers.
            // Send later stores this label text with each status row.
            LblMobileNumber1.Text = UserName1;
            LblMobileNumber2.Text = UserName2;
            txtMNO1.Text = PHNO1;
            txtMNO2.Text = PHNO2;
            txtMessage1.Text = msg1;
            txtMessage2.Text = msg2;

            // The second block is hidden only when both fields equal string.Empty, which the
            // one-recipient DataReq sets. If DataReq was never called, both are null, and the
            // block stays visible.
            if (PHNO2 == string.Empty && msg2 == string.Empty)
            {
                lblMessage2.Visible = false;
                lblMobile2.Visible = false;
                lblName2.Visible = false;
                LblMobileNumber2.Visible = false;
                txtMessage2.Visible = false;
                txtMNO2.Visible = false;
            }
        }

        /// <summary>
        /// This overload fills PHNO1, msg1 and UserName1, and leaves no second recipient. It disables Send
        /// when the number is empty.
        /// </summary>
        public void DataReq(string Massage, string PhoneNo, string CName)
        {

            // Buttons[0] is Send, the first button the designer adds. The panel exists once the
            // constructor has run, so this works before the form is shown.
            if (PhoneNo == string.Empty)
            {

                windowsUIButtonPanel1.Buttons[0].Properties.Enabled = false;
            }
            PHNO1 = PhoneNo;
            PHNO2 = msg2 = string.Empty;
            // CName is compared as text with each NodeID in FrmMainForm.lstMDEnt, and the first
            // match's Name is used. For example, CName "12" matches an entry whose NodeID is 12.
            // With no match, the name is empty.
            UserName1 = FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == CName) != null ? FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == CName).Name : "";
            msg1 = Massage;
        }



        //Added for both SMS..
        public void DataReq(string Massage1, string Massage2, string PhoneNo1, string CName1, string PhoneNo2, string CName2)
        {
            // Send stays enabled if either number is non-empty. Each number is sent on its own in
            // Send.
            if (PhoneNo1 == string.Empty && PhoneNo2 == string.Empty)
            {

                windowsUIButtonPanel1.Buttons[0].Properties.Enabled = false;
            }
            PHNO1 = PhoneNo1;
            PHNO2 = PhoneNo2;
            UserName1 = FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == CName1) != null ? FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == CName1).Name : "";
            UserName2 = FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == CName2) != null ? FrmMainForm.lstMDEnt.Find(p => p.NodeID.ToString() == CName2).Name : ""; ;
            msg1 = Massage1;
            msg2 = Massage2;
        }

        /// <summary>
        /// This reopens the configuration dialog and reloads the template into APIInfo1, from
        /// which Send rebuilds APIInfo each time.
        /// </summary>
        private void configureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmSMSAPIConfiguration frmSMSAPIConfiguration = new FrmSMSAPIConfiguration();
            frmSMSAPIConfiguration.ShowDialog();
            C10001_SMSAPIConfigurationEntity entAPI = objTC.RetriveSMSAPIConfiguration();
            this.APIInfo1 = entAPI != null && entAPI.API != null ? entAPI.API : string.Empty;
        }

        public bool DStatus
        {
            get { return _DStatus; }

            set { _DStatus = value; }
        }

        /// <summary>
        /// Each flag is set once the matching request returned a reply, whatever its text, and
        /// gates that recipient's status insert.
        /// </summary>
        public bool Phone1ISSave;
        public bool Phone2ISSave;

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The Tag is "Send" or "Close", as set on the two WindowsUIButtons in the designer.
            string Tag = ((WindowsUIButton)e.Button).Tag.ToString();

            switch (Tag)
            {
                case "Send":

                    try
                    {

                        // Counts recipients whose request returned a reply. Zero leads to the
                        // failure message, and DStatus becomes false.
                        int a = 0;
                        if (PHNO1 != string.Empty)
                        {
                            APIInfo = APIInfo1;
                            // Counts every '<' in the template; one substitution pass is made per
                            // count.
                            int placeholderCount = 0;
                            char[] templateChars = APIInfo.ToCharArray();
                            for (int itk = 0; itk < APIInfo.Length; itk++)
                            {
                                if (templateChars.GetValue(itk).ToString() == '<'.ToString())
                                {
                                    placeholderCount = placeholderCount + 1;
                                }
                            }

                            // Each pass scans the whole current string for the last '<' and the
                            // last '>' and replaces the name between them. For
                            // "to=<PhoneNo>&text=<Message>" there are 2 passes. Pass one finds
                            // <Message> and replaces it. The later pair is then gone, so pass two
                            // finds <PhoneNo>.
                            for (int vi = 0; vi < placeholderCount; vi++)
                            {

                                char[] tstr = APIInfo.ToCharArray();
                                int n1 = 0;
                                int n2 = 0;
                                for (int r = 0; r < APIInfo.Length; r++)
                                {
                                    string aa = tstr.GetValue(r).ToString();
                                    if (aa == '<'.ToString())
                                    {
                                        n1 = r;
                                    }
                                    if (aa == '>'.ToString())
                                    {
                                        n2 = (r);
                                    }
                                }

                                string fstr = APIInfo.Substring(APIInfo.Length - 1);
                                string res = string.Empty;
                                // Both indices stay 0 when no bracket is found, and the pass then
                                // changes nothing. Names other than Message or PhoneNo are left
                                // unchanged. Replace swaps every copy of the placeholder at once.
                                if (n1 != 0 && n2 != 0)
                                {
                                    res = APIInfo.Substring(n1 + 1, (n2 - n1 - 1));

                                    if (res == "Message")
                                    {
                                        // The message is escaped before it goes into the address;
                                        // the number goes in as it is.
                                        APIInfo = APIInfo.Replace("<" + res + ">", Uri.EscapeDataString(msg1));
                                    }
                                    else if (res == "PhoneNo")
                                    {
                                        APIInfo = APIInfo.Replace("<" + res + ">", PHNO1);
                                    }

                                }

                            }

                            try
                            {
                                WebClient client = new WebClient();
                                // These are process-wide ServicePointManager settings, set before
                                // the request so the connection may use TLS 1.0, 1.1 or 1.2.
                                System.Net.ServicePointManager.Expect100Continue = true;
                                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                                // DownloadString sends a GET to the filled template and returns
                                // the reply body. A network failure or an HTTP error status throws
                                // into the catch below.
                                string Session_value = client.DownloadString(APIInfo);

                                // A reply containing "success" (case-sensitive) is reported as
                                // delivered. Any other reply shows an error box, but the recipient
                                // still counts in a and Phone1ISSave.
                                if (Session_value.Contains("success"))
                                {
                                    System.Windows.Forms.MessageBox.Show("SMS sent successfully", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("Some issue delivering", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                }
                                a++;
                                Phone1ISSave = true;
                            }
                            catch (Exception ex)
                            {
                                // On an exception the error text is shown and Close is called,
                                // with a and Phone1ISSave left unchanged for this recipient.
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                this.Close();
                            }
                        }
                        if (PHNO2 != string.Empty)
                        {
                            // Same template fill and request as for the first recipient, using
                            // msg2 and PHNO2.
                            APIInfo = APIInfo1;
                            int placeholderCount = 0;
                            char[] templateChars = APIInfo.ToCharArray();
                            for (int itk = 0; itk < APIInfo.Length; itk++)
                            {
                                if (templateChars.GetValue(itk).ToString() == '<'.ToString())
                                {
                                    placeholderCount = placeholderCount + 1;
                                }
                            }

                            for (int vi = 0; vi < placeholderCount; vi++)
                            {

                                char[] tstr = APIInfo.ToCharArray();
                                int n1 = 0;
                                int n2 = 0;
                                for (int r = 0; r < APIInfo.Length; r++)
                                {
                                    string aa = tstr.GetValue(r).ToString();
                                    if (aa == '<'.ToString())
                                    {
                                        n1 = r;
                                    }
                                    if (aa == '>'.ToString())
                                    {
                                        n2 = (r);
                                    }
                                }

                                string fstr = APIInfo.Substring(APIInfo.Length - 1);
                                string res = string.Empty;
                                if (n1 != 0 && n2 != 0)
                                {
                                    res = APIInfo.Substring(n1 + 1, (n2 - n1 - 1));

                                    if (res == "Message")
                                    {
                                        APIInfo = APIInfo.Replace("<" + res + ">", Uri.EscapeDataString(msg2));
                                    }
                                    else if (res == "PhoneNo")
                                    {
                                        APIInfo = APIInfo.Replace("<" + res + ">", PHNO2);
                                    }

                                }

                            }

                            try
                            {
                                WebClient client = new WebClient();
                                System.Net.ServicePointManager.Expect100Continue = true;
                                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                                string Session_value = client.DownloadString(APIInfo);

                                if (Session_value.Contains("success"))
                                {
                                    System.Windows.Forms.MessageBox.Show("SMS sent successfully", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("Some issue delivering", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                }
                                a++;
                                Phone2ISSave = true;
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                this.Close();
                            }
                        }

                        // Status rows are written only if at least one request returned a reply.
                        if (a != 0)
                        {
                            try
                            {
                                // Both status inserts share one TransactionScope, completed once
                                // after the second. A message is recorded only if its text box is
                                // not empty and its call returned a reply.
                                using (TransactionScope Transaction = new TransactionScope())
                                {
                                    try
                                    {
                                        bool val = true;
                                        // Stores the text box contents and the name label; the
                                        // other arguments are passed as empty strings.
                                        if (txtMessage1.Text != null && txtMessage1.Text != string.Empty && Phone1ISSave == true)
                                        {
                                            val = objRC.InsertSMSStatusTable("", "", txtMessage1.Text, "", LblMobileNumber1.Text, "");
                                        }
                                        if (val == false)
                                        {
                                            // Disposing the scope without Complete rolls back what
                                            // was done inside it.
                                            Transaction.Dispose();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Transaction.Dispose();
                                    }

                                    try
                                    {
                                        bool val = true;
                                        if (txtMessage2.Text != null && txtMessage2.Text != string.Empty && Phone2ISSave == true)
                                        {
                                            val = objRC.InsertSMSStatusTable("", "", txtMessage2.Text, "", LblMobileNumber2.Text, "");
                                        }
                                        // This is the only Complete call. It runs when the second
                                        // step yields true, which includes the case where the
                                        // second message was skipped and val kept its initial
                                        // true.
                                        if (val == true)
                                        {
                                            Transaction.Complete();
                                        }
                                        else
                                        {
                                            Transaction.Dispose();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Transaction.Dispose();
                                    }


                                }
                            }
                            catch (Exception ex)
                            {

                            }

                            // Shown once the scope has ended, whatever the inserts returned.
                            // DStatus reports that a reply came back, not that rows were written.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Messages sent", this.Text);
                            DStatus = true;
                            this.Close();
                        }
                        else
                        {
                            // No request returned a reply, so nothing was recorded.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Messages sent Fail", this.Text);
                            DStatus = false;
                            this.Close();
                        }

                    }
                    catch (Exception ex)
                    {
                    }
                    break;

                case "Close":
                    {
                        // Close asks for confirmation. Answering No leaves the form open and
                        // DStatus as it was.
                        if ((DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to Close ?", "Send Message", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes))
                        {
                            DStatus = false;
                            this.Close();
                        }
                    }
                    break;
            }
        }

    }
}
