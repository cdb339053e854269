/*
 * Switches the interest calculation form between individual entry and range mode, keeps the
 * voucher series and its next-number label in step with the lookup, and releases the form's
 * components on disposal. Both handlers use the shared objCMC, and the series handler stores the
 * chosen series in VSeries before passing it with TransType.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Entities;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.Parameters;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace BRAROLIO
{
    public partial class FrmInterestCalculations : DevExpress.XtraEditors.XtraForm
    {
        private void chkIndividual_CheckedChanged(object sender, EventArgs e)
        {
            // Individual mode unlocks the account column and adds a top new-item row for manual
            // entry, hides the from date and enables the to date.
            if (chkIndividual.Checked == true)
            {

                repAccNoCol.ReadOnly = false;
                this.gviewIntCal.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
                deFromDate.Visible = false;
                lblFromDate.Visible = false;
                deToDate.Enabled = true;
                
            }
            else
            {
                // Range mode locks the grid against edits and new rows, shows the from date and
                // disables the to date.
                repAccNoCol.ReadOnly = true;
                this.gviewIntCal.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                deFromDate.Enabled = true;
                deToDate.Enabled = false;
                deFromDate.Visible = true;
                lblFromDate.Visible = true;
            }
            objCMC.GIGenerateControlsForInventoryNew(lstl, lstC, 4);
        }
        private void LUEVSeries_EditValueChanged(object sender, EventArgs e)
        {
            txtVSeries.Text = LUEVSeries.Text;
            // VSeries is set first because the max-number lookup below reads it.
            VSeries = txtVSeries.Text;
            lblMVno.Text = objCMC.GetMaxNumberDetails(TransType, VSeries).ToString();
        }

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
    }
}
