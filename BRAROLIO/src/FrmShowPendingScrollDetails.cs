/*
 * Load runs one parameterised query and binds the result to the grid. Double-clicking a row and
 * the Select button both go through SelectRow, which sets ScrollDate from the focused row, sets
 * Status to true and closes the form. Close sets Status to false and closes. The caller reads both
 * properties after the form closes. ScrollDate starts as the date passed in, so without a pick it
 * still holds that date.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BRAROLIO
{
    /// <summary>
    /// The scrolls of a transaction type and branch that are not passed yet, up to a date, by day
    /// and scroll number. The day picked comes back in ScrollDate with Status true.
    /// </summary>
    public partial class FrmShowPendingScrollDetails : XtraForm
    {
        TransactionController objTC = new TransactionController();

        string strTransType;
        DateTime dtDate;
        string strBranch;

        public bool Status { get; set; }

        public DateTime ScrollDate { get; set; }

        public FrmShowPendingScrollDetails(string TransType, DateTime Date, string Branch)
        {
            InitializeComponent();
            strTransType = TransType;
            dtDate = Date;
            strBranch = Branch;
            ScrollDate = Date;
        }

        private void FrmShowPendingScrollDetails_Load(object sender, EventArgs e)
        {
            // The NOT EXISTS test works on single rows, not whole scrolls. Rows that have a
            // matching TTransId/TRowId in ScrollAdjustDetails are dropped. A partly adjusted
            // scroll therefore still appears, and its Entries, Debit and Credit cover only its
            // remaining rows. Grouping is by day and scroll number, so one scroll number used on
            // two days gives two grid rows.
            DataTable dt = objTC.GetDataTableUsingParams("select s.Date, s.ScrollNo [Scroll No], count(*) [Entries], sum(s.Debit) Debit, sum(s.Credit) Credit from [13001_ScrollDetails] s " +
                " inner join [10001_TransIdDetails] t on t.TransId = s.TransId inner join [10001_GeneralInfoDetails] g on g.TransId = s.TransId " +
                " where t.TransType = @TransType and g.Branch = @Branch and s.Date <= @Date " +
                " and not exists (select 1 from [13001_ScrollAdjustDetails] a where a.TTransId = s.TransId and a.TRowId = s.RowId) " +
                " group by s.Date, s.ScrollNo order by s.Date, s.ScrollNo",
                new SqlParameter("@TransType", strTransType), new SqlParameter("@Branch", strBranch), new SqlParameter("@Date", dtDate));
            gridScrolls.DataSource = dt;
            gvScrolls.BestFitColumns();
        }

        private void SelectRow()
        {
            // This catches an empty grid and a focused group row. The message is shown and the
            // form stays open with Status unchanged.
            if (!gvScrolls.IsDataRow(gvScrolls.FocusedRowHandle))
            {
                XtraMessageBox.Show("Please Select Scroll", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only the date part is returned, so a stored time of day never reaches the caller.
            ScrollDate = Convert.ToDateTime(gvScrolls.GetFocusedRowCellValue("Date")).Date;
            Status = true;
            this.Close();
        }

        private void gvScrolls_DoubleClick(object sender, EventArgs e)
        {
            SelectRow();
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag.ToString())
            {
                case "Select":
                    SelectRow();
                    break;
                case "Close":
                    Status = false;
                    this.Close();
                    break;
            }
        }
    }
}
