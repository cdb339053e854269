using System;

namespace BRAROLIO
{
    partial class FrmDirectProduction
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void txtQuantity_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                if (!IsQuantityChange)
                {
                    IsQuantityChange = true;
                }
            }
        }

        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            if (!check)
            {
                if (IsQuantityChange)
                {
                    CallGross();
                    IsQuantityChange = false;
                }
            }
        }
        public void CallGross()
        {
            try
            {
                decimal D1 = 0;
                decimal Total_Gross_Direct_Wt = 0;

                try
                {
                    D1 = Convert.ToDecimal(txtQuantity.Text);
                }
                catch (Exception ex)
                {
                    D1 = 0;
                }

                if (gviewJournal.DataRowCount > 0)
                {
                    gviewJournal.CellValueChanged -= gviewJournal_CellValueChanged;
                    for (int i = 0; i < gviewJournal.DataRowCount; i++)
                    {
                        decimal D2 = 0;
                        decimal D3 = 0;
                        try
                        {
                            D2 = (Convert.ToDecimal(gviewJournal.GetRowCellValue(i, "BOMQty")));
                        }
                        catch (Exception e)
                        {
                            D2 = 0;
                        }
                        try
                        {
                            D3 = (Convert.ToDecimal(gviewJournal.GetRowCellValue(i, "R")));
                        }
                        catch (Exception e)
                        {
                            D3 = 0;
                        }
                        gviewJournal.SetRowCellValue(i, "IQty", D1 * D2);
                        gviewJournal.SetRowCellValue(i, "G", D1 * D2 * D3);
                        Total_Gross_Direct_Wt = Total_Gross_Direct_Wt + (D1 * D2 * D3);
                    }
                    gviewJournal.CellValueChanged += gviewJournal_CellValueChanged;
                }
                if (Total_Gross_Direct_Wt > 0 && D1 > 0)
                {
                    txtActualRate.Text = Convert.ToString(Total_Gross_Direct_Wt / D1);
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
