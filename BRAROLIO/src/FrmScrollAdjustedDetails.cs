/*
 * Builds a read-only grid of scroll rows for one voucher and a totals label under it, then sets
 * Status so the caller can tell whether the form has anything to show. The two-argument
 * constructor lists the adjusting vouchers with their amounts, while the three-argument one runs a
 * parameterised query over 13001_ScrollDetails for the voucher. The Close button is the form's
 * only action.
 */
using DevExpress.XtraEditors;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace BRAROLIO
{
    /// <summary>
    /// Shows how the scroll of a voucher was passed: the vouchers that adjusted it and the amounts;
    /// or, given a heading, the scroll that another voucher generated and that this one passes.
    /// Status is set on construction: true when there is something to show.
    /// </summary>
    public partial class FrmScrollAdjustedDetails : XtraForm
    {
        TransactionController objTC = new TransactionController();

        public bool Status { get; set; }

        public FrmScrollAdjustedDetails(string TransId, string Caption)
        {
            InitializeComponent();
            this.Text = Caption + " - Scroll Adjusted Details";
            // An empty TransId skips both lookups, giving a null scroll number and an empty list,
            // so the grid is empty and Status ends false.
            int? ScrollNo = string.IsNullOrEmpty(TransId) ? null : objTC.RetriveScrollDetails(TransId);
            List<C13001_ScrollAdjustDetailsEntity> lstSDA = string.IsNullOrEmpty(TransId) ? new List<C13001_ScrollAdjustDetailsEntity>() : objTC.RetriveScrollAdjuseted(TransId);
            DataTable dtAdjusted = new DataTable();
            dtAdjusted.Columns.Add("Scroll No", typeof(int));
            dtAdjusted.Columns.Add("Adjusted TransId", typeof(string));
            dtAdjusted.Columns.Add("Adjusted Amount", typeof(decimal));
            foreach (C13001_ScrollAdjustDetailsEntity objSDA in lstSDA)
                dtAdjusted.Rows.Add(ScrollNo.HasValue ? (object)ScrollNo.Value : DBNull.Value, objSDA.TransId, objSDA.AdjustedAmount.HasValue ? (object)objSDA.AdjustedAmount.Value : DBNull.Value);
            gridScroll.DataSource = dtAdjusted;
            // Sum over no rows or only nulls returns DBNull, which is shown as 0.00; amounts
            // 100.50 and 49.50 give "Total Adjusted : 150.00".
            object Total = dtAdjusted.Compute("Sum([Adjusted Amount])", "");
            lblTotal.Text = "Total Adjusted : " + (Total == DBNull.Value ? 0 : Convert.ToDecimal(Total)).ToString("0.00");
            Status = lstSDA.Count > 0;
        }

        public FrmScrollAdjustedDetails(string TransId, string Caption, string Heading)
        {
            InitializeComponent();
            this.Text = Caption + " - " + Heading;
            // With no TransId the table has no columns at all, so the Credit check below fails and
            // lblTotal keeps whatever text it had.
            DataTable dtScroll = string.IsNullOrEmpty(TransId) ? new DataTable() : objTC.GetDataTableUsingParams("select s.Date, s.ScrollNo [Scroll No], dbo.GetNameById(s.Account) Account, dbo.GetNameById(s.AccountNo) [Account No], " +
                " dbo.GetNameById(s.Customer) Customer, s.Debit, s.Credit from [13001_ScrollDetails] s where s.TransId = @TransId order by s.ScrollNo", new SqlParameter("@TransId", TransId));
            gridScroll.DataSource = dtScroll;
            if (dtScroll.Columns.Contains("Credit"))
            {
                object Credit = dtScroll.Compute("Sum(Credit)", "");
                object Debit = dtScroll.Compute("Sum(Debit)", "");
                lblTotal.Text = "Total Debit : " + (Debit == DBNull.Value ? 0 : Convert.ToDecimal(Debit)).ToString("0.00") + "    Total Credit : " + (Credit == DBNull.Value ? 0 : Convert.ToDecimal(Credit)).ToString("0.00");
            }
            Status = dtScroll.Rows.Count > 0;
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The button's Tag, not its caption, selects the action.
            if (e.Button.Properties.Tag.ToString() == "Close")
                this.Close();
        }
    }
}
