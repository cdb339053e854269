using DevExpress.XtraEditors;
using Entities;
using System;
using System.Collections.Generic;
using System.Data;

namespace BRAROLIO
{
    /// <summary>
    /// Shows how the scroll of a voucher was passed: the vouchers that adjusted it and the amounts.
    /// Status is set on construction: true when the scroll has been passed at all.
    /// </summary>
    public partial class FrmScrollAdjustedDetails : XtraForm
    {
        TransactionController objTC = new TransactionController();

        public bool Status { get; set; }

        public FrmScrollAdjustedDetails(string TransId, string Caption)
        {
            InitializeComponent();
            this.Text = Caption + " - Scroll Adjusted Details";
            int? ScrollNo = string.IsNullOrEmpty(TransId) ? null : objTC.RetriveScrollDetails(TransId);
            List<C13001_ScrollAdjustDetailsEntity> lstSDA = string.IsNullOrEmpty(TransId) ? new List<C13001_ScrollAdjustDetailsEntity>() : objTC.RetriveScrollAdjuseted(TransId);
            DataTable dtAdjusted = new DataTable();
            dtAdjusted.Columns.Add("Scroll No", typeof(int));
            dtAdjusted.Columns.Add("Adjusted TransId", typeof(string));
            dtAdjusted.Columns.Add("Adjusted Amount", typeof(decimal));
            foreach (C13001_ScrollAdjustDetailsEntity objSDA in lstSDA)
                dtAdjusted.Rows.Add(ScrollNo.HasValue ? (object)ScrollNo.Value : DBNull.Value, objSDA.TransId, objSDA.AdjustedAmount.HasValue ? (object)objSDA.AdjustedAmount.Value : DBNull.Value);
            gridScroll.DataSource = dtAdjusted;
            object Total = dtAdjusted.Compute("Sum([Adjusted Amount])", "");
            lblTotal.Text = "Total Adjusted : " + (Total == DBNull.Value ? 0 : Convert.ToDecimal(Total)).ToString("0.00");
            Status = lstSDA.Count > 0;
        }

        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            if (e.Button.Properties.Tag.ToString() == "Close")
                this.Close();
        }
    }
}
