/*
 * Drives a license maintenance dialog whose three tabs edit the expiry details, the user count and
 * the registered module ids. On load it reads the first line of SystemCode.ini, picks one
 * character of it and maps it through Rint to a number held in Val; the Leave handlers and
 * GetAvailbleModules accept a module id only if it equals Val times a fixed multiplier. Expiry and
 * user changes rewrite Modules.xml as a single row that keeps the other field's current value.
 * Module changes rewrite Module.ini as a comma-separated list.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;

namespace BRAROLIO
{
    public partial class FrmUpdateRights : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the current user-count text shown on the users tab during Load.
        /// </summary>
        private UsersController objUC = new UsersController();
        private bool _Update;

        public FrmUpdateRights()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the dialog with only the date tab. The flag is stored in _Update.
        /// </summary>
        public FrmUpdateRights(bool Update)
        {
            _Update = Update;
            InitializeComponent();
            // The tabs must be removed after InitializeComponent has created and added them.
            tabControl1.TabPages.Remove(tpUpdateModules);
            tabControl1.TabPages.Remove(tpUpdateUsers);
        }

        #region Events

        /// <summary>
        /// Fills the header and the read-only values, then parses Module.ini so that Val is set
        /// before any module id is checked.
        /// </summary>
        private void FrmUpdateRights_Load(object sender, EventArgs e)
        {
            // Only the first line of SystemCode.ini is used; it is shown as-is in the header.
            var stmSystemCode = new StreamReader(FrmLogin.sysPath + "SystemCode.ini");
            string strSystemCode = stmSystemCode.ReadLine();
            stmSystemCode.Close();
            lblSystemCode.Text = strSystemCode;
            // Shows the expiry as day-month-year, for example 05-03-2025.
            lblValidTill.Text = FrmMainForm.ExpiryDate.ToString("dd-MM-yyyy");
            lblNoOfUsersValue.Text = objUC.GetStatusNoOfUsers();
            GetAvailbleModules();
        }

        #endregion
        /// <summary>
        /// Holds the Rint value for the system code's sixth character, set in GetAvailbleModules.
        /// Until Load has run it is 0, so every nonzero id would fail the Leave checks.
        /// </summary>
        int Val;
        string DataString;

        #region GetSysCodeInt
        /// <summary>
        /// Maps a lowercase letter or a digit to a fixed number from the table below. Any other
        /// character, including uppercase, gives 0, which is why the caller lowercases its input
        /// first.
        /// </summary>
        public int Rint(char ab)
        {
            int value = 0;
            if (ab == 'a') { value = 53; }
            if (ab == 'b') { value = 54; }
            if (ab == 'c') { value = 55; }
            if (ab == 'd') { value = 56; }
            if (ab == 'e') { value = 57; }
            if (ab == 'f') { value = 58; }
            if (ab == 'g') { value = 59; }
            if (ab == 'h') { value = 61; }
            if (ab == 'i') { value = 62; }
            if (ab == 'j') { value = 63; }
            if (ab == 'k') { value = 64; }
            if (ab == 'l') { value = 65; }
            if (ab == 'm') { value = 66; }
            if (ab == 'n') { value = 67; }
            if (ab == 'o') { value = 68; }
            if (ab == 'p') { value = 69; }
            if (ab == 'q') { value = 71; }
            if (ab == 'r') { value = 72; }
            if (ab == 's') { value = 73; }
            if (ab == 't') { value = 74; }
            if (ab == 'u') { value = 75; }
            if (ab == 'v') { value = 76; }
            if (ab == 'w') { value = 77; }
            if (ab == 'x') { value = 78; }
            if (ab == 'y') { value = 79; }
            if (ab == 'z') { value = 81; }
            if (ab == '0') { value = 82; }
            if (ab == '1') { value = 83; }
            if (ab == '2') { value = 84; }
            if (ab == '3') { value = 85; }
            if (ab == '4') { value = 86; }
            if (ab == '5') { value = 87; }
            if (ab == '6') { value = 88; }
            if (ab == '7') { value = 89; }
            if (ab == '8') { value = 91; }
            if (ab == '9') { value = 92; }
            return value;
        }

        /// <summary>
        /// Has the same shape as Rint but uses its own table, returning 0 for characters outside
        /// lowercase letters and digits.
        /// </summary>
        public int RintS1(char ab)
        {
            int value = 0;
            if (ab == 'a') { value = 2; }
            if (ab == 'b') { value = 3; }
            if (ab == 'c') { value = 4; }
            if (ab == 'd') { value = 5; }
            if (ab == 'e') { value = 6; }
            if (ab == 'f') { value = 7; }
            if (ab == 'g') { value = 8; }
            if (ab == 'h') { value = 9; }
            if (ab == 'i') { value = 11; }
            if (ab == 'j') { value = 12; }
            if (ab == 'k') { value = 13; }
            if (ab == 'l') { value = 14; }
            if (ab == 'm') { value = 15; }
            if (ab == 'n') { value = 16; }
            if (ab == 'o') { value = 17; }
            if (ab == 'p') { value = 18; }
            if (ab == 'q') { value = 19; }
            if (ab == 'r') { value = 21; }
            if (ab == 's') { value = 22; }
            if (ab == 't') { value = 23; }
            if (ab == 'u') { value = 24; }
            if (ab == 'v') { value = 25; }
            if (ab == 'w') { value = 26; }
            if (ab == 'x') { value = 27; }
            if (ab == 'y') { value = 28; }
            if (ab == 'z') { value = 29; }
            if (ab == '0') { value = 31; }
            if (ab == '1') { value = 32; }
            if (ab == '2') { value = 33; }
            if (ab == '3') { value = 34; }
            if (ab == '4') { value = 35; }
            if (ab == '5') { value = 36; }
            if (ab == '6') { value = 37; }
            if (ab == '7') { value = 38; }
            if (ab == '8') { value = 39; }
            if (ab == '9') { value = 41; }
            return value;

        }
        #endregion

        /// <summary>
        /// Splits Module.ini into Al and checks each part against the two expected ids, locking the
        /// matching checkbox and text box so a registered module cannot be edited.
        /// </summary>
        private void GetAvailbleModules()
        {
            // These multipliers must match the ones in txtInventory_Leave and txtSocieties_Leave,
            // or stored ids would never be recognised.
            int Inv = 123, Soc = 321;
            var strSystemCode = new StreamReader(FrmLogin.sysPath + "SystemCode.ini");
            // The system code line needs at least six characters, because Substring(5, 1) takes
            // the sixth one.
            string strSystemCode1 = strSystemCode.ReadLine().Substring(5, 1).ToLower();
            Val = Rint(Convert.ToChar(strSystemCode1));
            TextReader tr = new StreamReader(FrmLogin.sysPath + "Module.ini");
            DataString = tr.ReadLine();
            string WordInString;
            if (DataString != string.Empty)
            {
                // Counts commas, so a line with n commas gives n + 1 passes of the splitting loop
                // below.
                int LstIndex = 0;
                char[] Ch = DataString.ToCharArray();
                for (int i = 0; i < DataString.Length; i++)
                {
                    if (Ch.GetValue(i).ToString() == ",")
                    {
                        LstIndex = LstIndex + 1;
                    }
                }
                for (int j = 0; j <= LstIndex; j++)
                {
                    char[] Ch1 = DataString.ToCharArray();
                    int SpcInd = 0;
                    // Finds the last comma; each pass strips the final word off the end of
                    // DataString.
                    for (int i = 0; i < DataString.Length; i++)
                    {
                        if (Ch1.GetValue(i).ToString() == ",")
                        {
                            SpcInd = i;
                        }
                    }
                    string LstWord = DataString.Substring(DataString.Length - 1);
                    WordInString = string.Empty;
                    // Example: "6519,17013" adds "17013" and leaves "6519", and the next pass,
                    // finding no comma, adds "6519", so Al holds the parts in reverse order.
                    if (SpcInd != 0)
                    {
                        WordInString = DataString.Substring((SpcInd + 1), DataString.Length - (SpcInd + 1));
                        DataString = DataString.Replace("," + WordInString, "");
                        Al.Add(WordInString);
                    }
                    else
                    {
                        Al.Add(DataString);
                    }
                    SpcInd = 0;
                }
            }
            tr.Close();
            string InvVal = (Val * Inv).ToString();
            for (int i = 0; i < Al.Count; i++)
            {
                // Example: if the sixth character is 'a', Val is 53, so the inventory id is 53 *
                // 123 = 6519 and the societies id is 53 * 321 = 17013.
                if (Al[i].ToString() == (Val * Inv).ToString())
                {
                    txtInventory.Text = Al[i].ToString();
                    // Setting Checked fires chkInventory_CheckedChanged, which clears ReadOnly, so
                    // disabling the box afterwards is what keeps it locked.
                    chkInventory.Checked = true;
                    txtInventory.Enabled = false;
                    chkInventory.Enabled = false;
                }
                else if (Al[i].ToString() == (Val * Soc).ToString())
                {
                    txtSocieties.Text = Al[i].ToString();
                    chkSocieties.Checked = true;
                    txtSocieties.Enabled = false;
                    chkSocieties.Enabled = false;
                }

            }
        }
        /// <summary>
        /// Accumulates across the form's lifetime; it is filled only by GetAvailbleModules.
        /// </summary>
        ArrayList Al = new ArrayList();

        /// <summary>
        /// Replaces the expiry details in Modules.xml while carrying over the stored user count
        /// from row 0 of the first table.
        /// </summary>
        private void btnUpdateExpDate_Click(object sender, EventArgs e)
        {
            var dsStatus = new DataSet();
            dsStatus.ReadXml(FrmLogin.sysPath + "Modules.xml");
            string NOU = dsStatus.Tables[0].Rows[0]["NoOfUsers"].ToString();
            string ExDet = dsStatus.Tables[0].Rows[0]["ExpiryDetails"].ToString();
            // The new DataSet and table both use the "NOU" namespace and the same two column
            // names, so WriteXml produces a file that ReadXml can load back.
            var cDS = new DataSet { Namespace = "NOU" };
            var dt = new DataTable { Namespace = "NOU" };
            var dc = new DataColumn("NoOfUsers");
            var dc1 = new DataColumn("ExpiryDetails");
            dt.Columns.Add(dc);
            dt.Columns.Add(dc1);
            DataRow dr = dt.NewRow();
            dr[0] = NOU;
            dr[1] = txtExpiryDetails.Text;
            dt.Rows.Add(dr);
            cDS.Tables.Add(dt);
            // WriteXml overwrites the whole file, so any other tables or rows in Modules.xml are
            // lost.
            cDS.WriteXml(FrmLogin.sysPath + "Modules.xml");
            DevExpress.XtraEditors.XtraMessageBox.Show("Date Updated...Login Again..", "License");
            // Exits the whole application rather than closing the dialog, so the new expiry is
            // picked up at the next login.
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Set to true only after modules are registered, so a caller can check it once the dialog
        /// closes.
        /// </summary>
        public bool Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        private bool _Status;
        /// <summary>
        /// Mirrors btnUpdateExpDate_Click, but takes the user count from the text box and keeps the
        /// stored expiry details.
        /// </summary>
        private void btnUpdateUsers_Click(object sender, EventArgs e)
        {
            var dsStatus = new DataSet();
            dsStatus.ReadXml(FrmLogin.sysPath + "Modules.xml");
            string NOU = dsStatus.Tables[0].Rows[0]["NoOfUsers"].ToString();
            string ExDet = dsStatus.Tables[0].Rows[0]["ExpiryDetails"].ToString();
            var cDS = new DataSet { Namespace = "NOU" };
            var dt = new DataTable { Namespace = "NOU" };
            var dc = new DataColumn("NoOfUsers");
            var dc1 = new DataColumn("ExpiryDetails");
            dt.Columns.Add(dc);
            dt.Columns.Add(dc1);
            DataRow dr = dt.NewRow();
            dr[0] = txtNoOfUsers.Text;
            dr[1] = ExDet;
            dt.Rows.Add(dr);
            cDS.Tables.Add(dt);
            cDS.WriteXml(FrmLogin.sysPath + "Modules.xml");
            DevExpress.XtraEditors.XtraMessageBox.Show("User Updated", "License");
            // Unlike the expiry update, this only closes the dialog.
            Close();
        }

        private void tableLayoutPanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Writes the non-empty module ids, with inventory first, to Module.ini, overwriting its
        /// previous contents.
        /// </summary>
        private void btnUpdateMOdues_Click(object sender, EventArgs e)
        {
            if (!Validate())
            {
                return;
            }
            // Each id is appended with a trailing comma, which the Substring call below removes
            // from the end.
            string ModDat = string.Empty;
            if (txtInventory.Text != null && txtInventory.Text != string.Empty)
            {
                ModDat = ModDat + txtInventory.Text + ",";
            }
            if (txtSocieties.Text != null && txtSocieties.Text != string.Empty)
            {
                ModDat = ModDat + txtSocieties.Text + ",";
            }
            ModDat = ModDat.Substring(0, ModDat.Length - 1);
            StreamWriter stw1 = new StreamWriter(FrmLogin.sysPath + "Module.ini");
            stw1.WriteLine(ModDat);
            stw1.Close();
            DevExpress.XtraEditors.XtraMessageBox.Show("Your License Modules Registered... Relogin once..", "License");
            // Set only after the file is written.
            Status = true;
            Close();
        }

        /// <summary>
        /// Opens the inventory id box for typing when checked; unchecking clears it so that
        /// btnUpdateMOdues_Click will not write it.
        /// </summary>
        private void chkInventory_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInventory.Checked)
            {
                txtInventory.ReadOnly = false;
            }
            else
            {
                txtInventory.Text = "";
                txtInventory.ReadOnly = true;
            }
        }

        /// <summary>
        /// Runs when focus leaves the box. An empty box passes here, and Validate catches it only
        /// if the checkbox is ticked.
        /// </summary>
        private void txtInventory_Leave(object sender, EventArgs e)
        {
            int moduleId;
            // Rejects text that is not an integer or that does not equal Val * 123, then clears
            // the box and moves focus back to it.
            if (txtInventory.Text != string.Empty && (!int.TryParse(txtInventory.Text, out moduleId) || Val * 123 != moduleId))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Incorrect ModuleId");
                txtInventory.Text = "";
                txtInventory.Focus();
            }
        }
        /// <summary>
        /// Shows a message and returns false if a ticked module has no id; btnUpdateMOdues_Click
        /// stops in that case.
        /// </summary>
        private bool Validate()
        {
            if (chkInventory.Checked && txtInventory.Text == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Enter Inventory ModuleId");
                return false;
            }
            if (chkSocieties.Checked && txtSocieties.Text == string.Empty)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Enter Societies ModuleId");
                return false;
            }
            return true;

        }

        /// <summary>
        /// Works like chkInventory_CheckedChanged, but for the societies id box.
        /// </summary>
        private void chkSocieties_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSocieties.Checked)
            {
                txtSocieties.ReadOnly = false;
            }
            else
            {
                txtSocieties.Text = "";
                txtSocieties.ReadOnly = true;
            }
        }

        private void txtSocieties_Leave(object sender, EventArgs e)
        {
            int moduleId;
            // Accepts only an integer equal to Val * 321, the same value that GetAvailbleModules
            // treats as the registered societies id.
            if (txtSocieties.Text != string.Empty && (!int.TryParse(txtSocieties.Text, out moduleId) || Val * 321 != moduleId))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Incorrect ModuleId");
                txtSocieties.Text = "";
                txtSocieties.Focus();
            }
        }
    }
}
