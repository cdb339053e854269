/*
 * Builds a table of deposit rows from a file exported by a collection machine. The constructor
 * defines the table's columns, and Load fills the branch and format lookups and binds the grid to
 * the table. Import finds the import path configured for the chosen branch and format, or asks for
 * a file, and turns each line into a row. It matches the account text against the membership
 * numbers in the master list, then reads the deposit's ledger account, customer and TransId from
 * the database. Save closes the form only when rows exist; the caller then reads Status and
 * DtDepositDetails.
 */
using DevExpress.XtraEditors;
using Entities;
using Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TestWebApi;

namespace BRAROLIO
{
    /// <summary>
    /// Reads the collections file of a collection machine (in one of the machine formats, from
    /// the import path configured for the branch) and hands the deposit rows back in
    /// DtDepositDetails (AT, ANo, C, Amt, RowId, TT) with Status true.
    /// </summary>
    public partial class FrmMachineDetails : XtraForm
    {
        TransactionController objTC = new TransactionController();

        /// <summary>
        /// The type passed in, used in the window title and in the not-found message.
        /// </summary>
        string strType;

        /// <summary>
        /// False unless Save closes the form with rows; closing through Close sets it false.
        /// </summary>
        public bool Status { get; set; }

        public DataTable DtDepositDetails { get; set; }

        public FrmMachineDetails(string Type)
        {
            InitializeComponent();
            strType = Type;
            this.Text = Type + " Machine Details";
            DtDepositDetails = new DataTable();
            // The column order matters: ImportFile adds values by position in exactly this order.
            DtDepositDetails.Columns.Add("AN", typeof(string));
            DtDepositDetails.Columns.Add("AT", typeof(string));
            DtDepositDetails.Columns.Add("ANo", typeof(string));
            DtDepositDetails.Columns.Add("C", typeof(string));
            DtDepositDetails.Columns.Add("Amt", typeof(decimal));
            DtDepositDetails.Columns.Add("RowId", typeof(string));
            DtDepositDetails.Columns.Add("TT", typeof(string));
        }

        private void FrmMachineDetails_Load(object sender, EventArgs e)
        {
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterType.Branch, lueBranch, string.Empty);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            DataTable dtFormats = new DataTable();
            dtFormats.Columns.Add("Id", typeof(string));
            dtFormats.Columns.Add("Name", typeof(string));
            // These Id values are compared with the configured FormatType and decide which fields
            // are parsed; only 2 uses different fields.
            dtFormats.Rows.Add("1", "Soltemex Old Format(.pcrx)");
            dtFormats.Rows.Add("2", "Soltemex New Format(20.*.*)");
            dtFormats.Rows.Add("3", "Soltemex Old Format(.8pcrx)");
            lueFormatType.Properties.DisplayMember = "Name";
            lueFormatType.Properties.ValueMember = "Id";
            lueFormatType.Properties.DataSource = dtFormats;
            lueFormatType.EditValue = "1";
            gridMachine.DataSource = DtDepositDetails;
            // Only AN and Amt are left visible; the other columns still travel to the caller in
            // the table.
            foreach (string Col in new string[] { "AT", "ANo", "C", "RowId", "TT" })
                gvMachine.Columns[Col].Visible = false;
            gvMachine.Columns["AN"].Caption = "Account No";
            gvMachine.Columns["Amt"].Caption = "Amount";
        }

        private void ImportFile()
        {
            string Branch = Convert.ToString(lueBranch.EditValue);
            string FormatType = Convert.ToString(lueFormatType.EditValue);
            // -1 from the branch lookup is treated the same as no selection.
            if (Branch == string.Empty || Branch == "-1")
            {
                XtraMessageBox.Show("Please Select Branch", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            IEnumerable<C13001_MachineConfigDetailsEntity> lstConfig = ConnectionController.Get<C13001_MachineConfigDetailsServices>().GetAllMachineConfigDetails();
            // The first config matching both branch and format wins; a null list counts as no
            // config.
            C13001_MachineConfigDetailsEntity objConfig = lstConfig == null ? null : lstConfig.FirstOrDefault(p => p.Branch == Branch && p.FormatType == FormatType);
            string FileName = objConfig == null ? string.Empty : objConfig.ImportPath;
            // A missing or nonexistent configured path falls back to a file dialog; cancelling it
            // returns without touching the current rows.
            if (string.IsNullOrEmpty(FileName) || !File.Exists(FileName))
            {
                OpenFileDialog ofd = new OpenFileDialog();
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;
                FileName = ofd.FileName;
            }
            // Each format keeps the account and the amount in its own fields; the first line is
            // the machine's header.
            int AccountField = FormatType == "2" ? 2 : 0;
            // Format 2 reads the account from field 2 and the amount from field 4, so a line needs
            // at least 5 fields; the other formats read fields 0 and 1 and need 2.
            int AmountField = FormatType == "2" ? 4 : 1;
            // Each import replaces the previous rows instead of adding to them.
            DtDepositDetails.Rows.Clear();
            string NotFound = string.Empty;
            foreach (string Line in File.ReadAllLines(FileName).Skip(1))
            {
                // RemoveEmptyEntries drops empty fields, so later fields shift left: in format 1,
                // "A,,5" gives ["A","5"], account A and amount 5.
                string[] cell = Line.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // Lines too short to hold both fields are skipped without a message.
                if (cell.Length <= Math.Max(AccountField, AmountField))
                    continue;
                string AccountName = cell[AccountField].Trim();
                // The account text must equal the Name of a membership-number entry; that entry's
                // NodeID is used as the AccountNo.
                MasterDetailEntity objAccount = FrmMainForm.lstMDEnt.Find(p => p.Name == AccountName && p.MasterType == (int)MasterType.MemberShipNo);
                // Parameterized, and only the first row is taken. Because of the left join,
                // Account and Customer can be DBNull when no ledger row matches.
                DataTable dtAccount = objAccount == null ? new DataTable() : objTC.GetDataTableUsingParams("select top 1 l.Account, l.Customer, g.TransId from [13001_DepositGeneralDetails] g " +
                    " left join [13001_AccountLedgerDetails] l on l.AccountNo = g.AccountNo where g.AccountNo = @AccountNo", new SqlParameter("@AccountNo", objAccount.NodeID.ToString()));
                if (dtAccount.Rows.Count == 0)
                {
                    // Unmatched accounts are collected with spaces between them for a single
                    // message after the loop.
                    NotFound = NotFound + AccountName + " ";
                    continue;
                }
                // Convert.ToDecimal uses the current culture, and a non-numeric amount throws. The
                // Import handler shows that error, and rows added before the bad line stay in the
                // table. Each row gets a new GUID as its RowId.
                DtDepositDetails.Rows.Add(AccountName, dtAccount.Rows[0]["Account"], objAccount.NodeID.ToString(), dtAccount.Rows[0]["Customer"], Convert.ToDecimal(cell[AmountField]), Guid.NewGuid().ToString(), dtAccount.Rows[0]["TransId"]);
            }
            if (NotFound != string.Empty)
                XtraMessageBox.Show("No " + strType + " found for " + NotFound, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The tags match the button tags set in the designer: Import, Save and Close.
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Import":
                    try
                    {
                        ImportFile();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case "Save":
                    // Save refuses an empty table, so Status is true only when rows exist.
                    if (DtDepositDetails.Rows.Count == 0)
                    {
                        XtraMessageBox.Show("No rows to take", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    Status = true;
                    this.Close();
                    break;
                case "Close":
                    Status = false;
                    this.Close();
                    break;
            }
        }
    }
}
